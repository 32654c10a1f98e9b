/*
 * Fills a target IFlexrayPhysicalChannel from a source FlexRay physical channel. After the
 * inherited physical-channel part is visited, the source frame triggerings are walked. Only
 * FlexRay triggerings are copied, each into a new target triggering filled by
 * FlexrayFrameTriggeringVisitor. The channel name enum is then translated value by value.
 */
using GenTool_CsDataServerDomAsr;
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// Decendant of <see cref="PhysicalChannelVisitor"/>.
    /// Automatically generated.
    /// </summary>
    internal sealed class FlexrayPhysicalChannelVisitor
      : PhysicalChannelVisitor
    {

        #region Private Attributes

                    
        IFlexrayPhysicalChannel m_flexrayPhysicalChannel3;
        
        #endregion Private Attributes


        #region Properties

        /// <summary>
        /// Gets or sets the read/write <see cref="IFlexrayPhysicalChannel"/>.
        /// </summary>
        IFlexrayPhysicalChannel FlexrayPhysicalChannel3
        {
            get { return m_flexrayPhysicalChannel3;}
            set { m_flexrayPhysicalChannel3 = value;}
        }

        #endregion


        #region C'tors and D'tors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FlexrayPhysicalChannelVisitor" /> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The passed element.</param>
        public FlexrayPhysicalChannelVisitor(ImportCheck importCheck, IARObject owner, IFlexrayPhysicalChannel element)
        : base(importCheck, owner, element)
        { 
            // Kept alongside the base class's reference so the channel name can be set through the
            // FlexRay-typed interface.
            FlexrayPhysicalChannel3 = element;
        }
        
        #endregion
              
         
        /// <summary>
        /// Visits an object of type "FlexrayPhysicalChannel"
        /// </summary>

        public override void VisitFlexrayPhysicalChannel(Asr4.IFlexrayPhysicalChannel obj)
        {
          VisitPhysicalChannel(obj);
          
          
          // attributes
          foreach(Asr4.IFrameTriggering aggregatedObj in obj.FrameTriggeringList)
      	  {
            // Frame triggerings of other kinds fail this cast and are skipped without a target
            // being created.
            Asr4.IFlexrayFrameTriggering flexrayFrameTriggering = aggregatedObj as Asr4.IFlexrayFrameTriggering;
      	  	if (flexrayFrameTriggering != null)      	              	
      	  	{
      	      // The target triggering is added through the base class's PhysicalChannel3, and that
      	      // same object is passed as owner to the child visitor.
      	      IFlexrayFrameTriggering target = PhysicalChannel3.AddNewFrameTriggeringsAsFlexrayFrameTriggering();
      	      Asr4.IARObjectVisitor v = new FlexrayFrameTriggeringVisitor(ImportCheck, PhysicalChannel3, target);
              flexrayFrameTriggering.Accept(v);
            }
      	  }
                    
          
          if (obj.ChannelNameSpecified)
          {
            FlexrayPhysicalChannel3.ChannelNameSpecified = true;  
            
            // Each source value maps to the target value of the same name, so CHANNEL_B becomes
            // FlexrayChannelName.CHANNEL_B; any other value matches no case and leaves the target
            // name as it was, although ChannelNameSpecified has already been set to true.
            switch (obj.ChannelName)
            {
            case Asr4.FlexrayChannelName.CHANNEL_A:
            FlexrayPhysicalChannel3.ChannelName = FlexrayChannelName.CHANNEL_A;
            break;
            case Asr4.FlexrayChannelName.CHANNEL_B: 
            FlexrayPhysicalChannel3.ChannelName = FlexrayChannelName.CHANNEL_B;
			break;
			}
			
          } 
          
         }
         
         
         
     }
}
