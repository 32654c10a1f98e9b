using GenTool_CsDataServerDomAsr;
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// Decendant of <see cref="LinCommunicationControllerVisitor"/>.
    /// Automatically generated.
    /// </summary>
    internal sealed class LinMasterVisitor
      : LinCommunicationControllerVisitor
    {

        #region Private Attributes

                    
        ILinMaster m_linMaster3;
        
        #endregion Private Attributes


        #region Properties

        /// <summary>
        /// Gets or sets the read/write <see cref="ILinMaster"/>.
        /// </summary>
        public ILinMaster LinMaster3
        {
            get { return m_linMaster3;}
            set { m_linMaster3 = value;}
        }

        #endregion


        #region C'tors and D'tors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LinMasterVisitor" /> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The passed element.</param>
        public LinMasterVisitor(ImportCheck importCheck, IARObject owner, ILinMaster element)
        : base(importCheck, owner, element)
        { 
            LinMaster3 = element;
        }
        
        #endregion
              
         
        /// <summary>
        /// Visits an object of type "LinMaster"
        /// </summary>

        public override void VisitLinMaster(Asr4.ILinMaster obj)
        {
          VisitLinCommunicationController(obj);
          
          
          // attributes
          foreach (Asr4.ILinMasterConditional aggregatedObj in obj.LinMasterVariantList)
          {
          	if (aggregatedObj.TimeBaseSpecified)
          	{
          		LinMaster3.TimeBaseSpecified = true;
          		LinMaster3.TimeBase = aggregatedObj.TimeBase;
          	}
          	if (aggregatedObj.TimeBaseJitterSpecified)
          	{
          		LinMaster3.TimeBaseJitterSpecified = true;
          		LinMaster3.TimeBaseJitter = aggregatedObj.TimeBaseJitter;
          	}	
          }
          
         }
         
                 
     }
}
