/*
 * Copies a FlexRay FIFO configuration from the source model (the Asr4 interfaces) onto the target
 * IFlexrayFifoConfiguration passed to the constructor. VisitFlexrayFifoConfiguration first handles
 * the inherited ARObject part. It then copies each attribute only when the source marks it
 * specified, and hands the channel reference to ImportCheck instead of resolving it here. Last, it
 * creates one target range per source range and fills each with a FlexrayFifoRangeVisitor. The
 * target element is the only state passed from the constructor to the visit, so the visitor must
 * be built around the element it fills.
 */
using GenTool_CsDataServerDomAsr;
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// Decendant of <see cref="ARObjectVisitor"/>.
    /// Automatically generated.
    /// </summary>
    internal sealed class FlexrayFifoConfigurationVisitor
      : ARObjectVisitor
    {

        #region Private Attributes

                    
        /// <summary>
        /// Target element being filled; it is set once in the constructor and written by every step
        /// of the visit.
        /// </summary>
        IFlexrayFifoConfiguration m_flexrayFifoConfiguration3;
        
        #endregion Private Attributes


        #region Properties

        /// <summary>
        /// Gets or sets the read/write <see cref="IFlexrayFifoConfiguration"/>.
        /// </summary>
        IFlexrayFifoConfiguration FlexrayFifoConfiguration3
        {
            get { return m_flexrayFifoConfiguration3;}
            set { m_flexrayFifoConfiguration3 = value;}
        }

        #endregion


        #region C'tors and D'tors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FlexrayFifoConfigurationVisitor" /> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The passed element.</param>
        public FlexrayFifoConfigurationVisitor(ImportCheck importCheck, IARObject owner, IFlexrayFifoConfiguration element)
        : base(importCheck, owner, element)
        { 
            FlexrayFifoConfiguration3 = element;
        }
        
        #endregion
              
         
        /// <summary>
        /// Visits an object of type "FlexrayFifoConfiguration"
        /// </summary>

        public override void VisitFlexrayFifoConfiguration(Asr4.IFlexrayFifoConfiguration obj)
        {
          // Handles the inherited ARObject part before the FIFO-specific attributes.
          VisitARObject(obj);
          
          
          // attributes
          if (obj.AdmitWithoutMessageIdSpecified)
          {
            FlexrayFifoConfiguration3.AdmitWithoutMessageIdSpecified = true;  
            FlexrayFifoConfiguration3.AdmitWithoutMessageId = obj.AdmitWithoutMessageId;
            
          } 
          
          if (obj.BaseCycleSpecified)
          {
            FlexrayFifoConfiguration3.BaseCycleSpecified = true;  
            // The value is written into the target's existing BaseCycle object rather than a newly
            // assigned one, so the target must already expose a BaseCycle instance; the same holds
            // for CycleRepetition and FifoDepth below.
            FlexrayFifoConfiguration3.BaseCycle.UnsignedValue = obj.BaseCycle.UnsignedValue;
            
          } 
          
          if (obj.CycleRepetitionSpecified)
          {
            FlexrayFifoConfiguration3.CycleRepetitionSpecified = true;  
            FlexrayFifoConfiguration3.CycleRepetition.UnsignedValue = obj.CycleRepetition.UnsignedValue;
            
          } 
          
          if (obj.FifoDepthSpecified)
          {
            FlexrayFifoConfiguration3.FifoDepthSpecified = true;  
            FlexrayFifoConfiguration3.FifoDepth.UnsignedValue = obj.FifoDepth.UnsignedValue;
            
          } 
          
          if (obj.MsgIdMaskSpecified)
          {
            FlexrayFifoConfiguration3.MsgIdMaskSpecified = true;
            
            // The source mask may be signed or unsigned, and the value is carried through the
            // member matching the source's Signed flag: a signed source writes only SignedValue,
            // an unsigned one only UnsignedValue.
            if (obj.MsgIdMask.Signed)
            {
            FlexrayFifoConfiguration3.MsgIdMask.SignedValue = obj.MsgIdMask.SignedValue;
            }
            else
            {
            FlexrayFifoConfiguration3.MsgIdMask.UnsignedValue = obj.MsgIdMask.UnsignedValue;
            }
              
          } 
          
          if (obj.MsgIdMatchSpecified)
          {
            FlexrayFifoConfiguration3.MsgIdMatchSpecified = true;
            
            if (obj.MsgIdMatch.Signed)
            {
            FlexrayFifoConfiguration3.MsgIdMatch.SignedValue = obj.MsgIdMatch.SignedValue;
            }
            else
            {
            FlexrayFifoConfiguration3.MsgIdMatch.UnsignedValue = obj.MsgIdMatch.UnsignedValue;
            }
              
          }
          
          
          // references
          
          if (obj.ChannelSpecified)
          {
            // Only the reference value, the expected type IFlexrayPhysicalChannel and the target
            // are handed to ImportCheck; no channel is looked up here.
            ImportCheck.AddReference(obj.Channel.Value, typeof(IFlexrayPhysicalChannel), FlexrayFifoConfiguration3);
          }
          
          
          // aggregations
          
          foreach (Asr4.IFlexrayFifoRange aggregatedobj in obj.FifoRangeList)
          {
          	// A new target range is created for each source range before it is visited, so the
          	// counts match; an empty FifoRangeList adds none.
          	IFlexrayFifoRange target = FlexrayFifoConfiguration3.AddNewFifoRange();
	  	              	
          	Asr4.IARObjectVisitor v = new FlexrayFifoRangeVisitor(ImportCheck, FlexrayFifoConfiguration3, target);
          	aggregatedobj.Accept(v); 	
          }
         }
         
                 
     }
}
