using System;
using GenTool_CsDataServerDomAsr.Iface;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// Class used to collect references in the model analysis
    /// </summary>
    internal sealed class ReferenceContentType
    {

        #region Fields
        /// <summary>
        /// Association role of the referenced object.
        /// </summary>
        private AssociationRole m_role;
        /// <summary>
        /// The path to the element
        /// </summary>
        private String m_path;

        /// <summary>
        /// Type of the referenced object.
        /// </summary>
        private Type m_targetType;

        /// <summary>
        /// AutoSAR3 object
        /// </summary>
        private IARObject m_obj3;
        /// <summary>
        /// AutoSAR4 object
        /// </summary>
        private Asr4.IARObject m_obj4;

        #endregion

        #region Properties
        /// <summary>
        /// Gets the object in AutoSAR 4 model
        /// </summary>
        public Asr4.IARObject Object4
        {
            // This setter is public while the other properties have internal setters, so code
            // outside the assembly can replace the AUTOSAR 4 object.
            get { return m_obj4; }
            set { m_obj4 = value; }
        }
        /// <summary>
        /// Gets the target type
        /// </summary>
        public System.Type TargetType
        {
            get 
            { 
                return m_targetType; 
            }
            internal set 
            { 
                m_targetType = value; 
            }
        }

        /// <summary>
        /// Gets the object in AutoSAR 3 model
        /// </summary>
        public IARObject Object3
        {
            get { return m_obj3; }
            internal set { m_obj3 = value; }
        }

        /// <summary>
        /// Gets the path to the referencing object
        /// </summary>
        public string Path
        {
            // Holds the path of the referencing object, as the property summary states, not the
            // path of the referenced element.
            get { return m_path; }
            internal set { m_path = value; }
        }

        /// <summary>
        /// Gets the reference role
        /// </summary>
        public AssociationRole Role
        {
            get { return m_role; }
            internal set { m_role = value; }
        }

        #endregion
    }
}
