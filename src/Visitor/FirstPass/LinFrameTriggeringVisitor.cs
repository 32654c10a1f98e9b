using GenTool_CsDataServerDomAsr;
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// Decendant of <see cref="FrameTriggeringVisitor"/>.
    /// Automatically generated.
    /// </summary>
    internal sealed class LinFrameTriggeringVisitor
      : FrameTriggeringVisitor
    {

        #region Private Attributes

                    
        ILinFrameTriggering m_linFrameTriggering3;
        
        #endregion Private Attributes


        #region Properties

        /// <summary>
        /// Gets or sets the read/write <see cref="ILinFrameTriggering"/>.
        /// </summary>
        ILinFrameTriggering LinFrameTriggering3
        {
            get { return m_linFrameTriggering3;}
            set { m_linFrameTriggering3 = value;}
        }

        #endregion


        #region C'tors and D'tors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LinFrameTriggeringVisitor" /> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The passed element.</param>
        public LinFrameTriggeringVisitor(ImportCheck importCheck, IARObject owner, ILinFrameTriggering element)
        : base(importCheck, owner, element)
        { 
            LinFrameTriggering3 = element;
        }
        
        #endregion
              
         
        /// <summary>
        /// Visits an object of type "LinFrameTriggering"
        /// </summary>

        public override void VisitLinFrameTriggering(Asr4.ILinFrameTriggering obj)
        {
          VisitFrameTriggering(obj);
          
          
          // attributes
          if (obj.IdentifierSpecified)
          {
            LinFrameTriggering3.IdentifierSpecified = true;  
            LinFrameTriggering3.Identifier.UnsignedValue = obj.Identifier.UnsignedValue;
          }
                    
          if (obj.LinChecksumSpecified)
          {
            // The source LinChecksum maps onto the target ChecksumType; only ENHANCED and
            // CLASSIC are mapped, and any other value leaves the type unchanged.
            LinFrameTriggering3.ChecksumTypeSpecified = true;  
            
            switch (obj.LinChecksum)
            {
            case Asr4.LinChecksumType.ENHANCED:
            LinFrameTriggering3.ChecksumType = LinChecksumType.ENHANCED;
			break;
            case Asr4.LinChecksumType.CLASSIC: 
            LinFrameTriggering3.ChecksumType = LinChecksumType.CLASSIC;
            break;
			}
			
          } 
          
         }
         
         
         
     }
}
