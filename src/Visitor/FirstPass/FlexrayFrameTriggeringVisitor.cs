/*
 * Fills a target IFlexrayFrameTriggering from a source FlexRay frame triggering. The base visitor
 * handles the general frame-triggering part first. The payload preamble indicator is then copied
 * when specified. Each non-null absolutely scheduled timing is copied into a newly created target
 * timing through its own visitor.
 */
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
    internal sealed class FlexrayFrameTriggeringVisitor
      : FrameTriggeringVisitor
    {

        #region Private Attributes

                    
        /// <summary>
        /// Typed handle on the element passed to the constructor, which the base visitor also
        /// receives, so FlexRay-specific members can be set without casts.
        /// </summary>
        IFlexrayFrameTriggering m_flexrayFrameTriggering3;
        
        #endregion Private Attributes


        #region Properties

        /// <summary>
        /// Gets or sets the read/write <see cref="IFlexrayFrameTriggering"/>.
        /// </summary>
        IFlexrayFrameTriggering FlexrayFrameTriggering3
        {
            get { return m_flexrayFrameTriggering3;}
            set { m_flexrayFrameTriggering3 = value;}
        }

        #endregion


        #region C'tors and D'tors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FlexrayFrameTriggeringVisitor" /> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The passed element.</param>
        public FlexrayFrameTriggeringVisitor(ImportCheck importCheck, IARObject owner, IFlexrayFrameTriggering element)
        : base(importCheck, owner, element)
        { 
            FlexrayFrameTriggering3 = element;
        }
        
        #endregion
              
         
        /// <summary>
        /// Visits an object of type "FlexrayFrameTriggering"
        /// </summary>

        public override void VisitFlexrayFrameTriggering(Asr4.IFlexrayFrameTriggering obj)
        {
          VisitFrameTriggering(obj);
          
          
          // attributes
          if (obj.PayloadPreambleIndicatorSpecified)
          {
            FlexrayFrameTriggering3.PayloadPreambleIndicatorSpecified = true;  
            FlexrayFrameTriggering3.PayloadPreambleIndicator = obj.PayloadPreambleIndicator;
            
          }
          
          
          // aggregations
          
          foreach (Asr4.IFlexrayAbsolutelyScheduledTiming aggregatedobj in obj.AbsolutelyScheduledTimingList)
          {
          // Null entries in the timing list are skipped, and the target timing is created inside
          // this check, so the target gets exactly one timing per non-null source entry.
          if (aggregatedobj != null)
          {
          	IAbsolutelyScheduledTiming target = FlexrayFrameTriggering3.AddNewAbsolutelyScheduledTiming();
	  	              	
          	// The new timing is owned by this frame triggering, and Accept on the source timing
          	// drives the FlexrayAbsolutelyScheduledTimingVisitor that fills it.
          	Asr4.IARObjectVisitor v = new FlexrayAbsolutelyScheduledTimingVisitor(ImportCheck, FlexrayFrameTriggering3, target);
          	aggregatedobj.Accept(v); 	
          }
         }
         }
         
         
         
     }
}
