using GenTool_CsDataServerDomAsr;
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// Decendant of <see cref="LinFrameVisitor"/>.
    /// Automatically generated.
    /// </summary>
    internal sealed class LinEventTriggeredFrameVisitor
      : LinFrameVisitor
    {

        #region Private Attributes

                    
        ISubstitutionFrame m_substitutionFrame3;
        
        #endregion Private Attributes


        #region Properties

        /// <summary>
        /// Gets or sets the read/write <see cref="ISubstitutionFrame"/>.
        /// </summary>
        public ISubstitutionFrame SubstitutionFrame3
        {
            get { return m_substitutionFrame3;}
            set { m_substitutionFrame3 = value;}
        }

        #endregion


        #region C'tors and D'tors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LinEventTriggeredFrameVisitor" /> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The passed element.</param>
        public LinEventTriggeredFrameVisitor(ImportCheck importCheck, IARObject owner, ISubstitutionFrame element)
        : base(importCheck, owner, element)
        {
            SubstitutionFrame3 = element;
        }
        
        #endregion
              
         
        /// <summary>
        /// Visits an object of type "LinEventTriggeredFrame"
        /// </summary>

        public override void VisitLinEventTriggeredFrame(Asr4.ILinEventTriggeredFrame obj)
        {
          VisitLinFrame(obj);
          
          
          // references
          foreach (Asr4.ILinUnconditionalFrame_Ref unconditionalFrameRef in obj.LinUnconditionalFrameList)
          {
          	// Each referenced unconditional frame is registered against the base frame, to be
          	// resolved in a later pass.
          	ImportCheck.AddReference(unconditionalFrameRef.Value, typeof(IFrame), Frame3);
          }
          SubstitutionFrame3.SubstitutionTypeSpecified = true;  
          SubstitutionFrame3.SubstitutionType = SubstitutionType.NOMINAL;
          
         }
         
                 
     }
}
