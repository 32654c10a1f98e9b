using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// Visitor class for the GENy class LinPhysicalChannelVisitor
    /// </summary>
    internal sealed class LinPhysicalChannelVisitor : PhysicalChannelVisitor
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="importCheck">ImportCheck object.</param>
        /// <param name="owner">Owning object.</param>
        /// <param name="element">Element object (see GENy base class).</param>
        public LinPhysicalChannelVisitor(ImportCheck importCheck, IARObject owner, IPhysicalChannel element)
            : base(importCheck, owner, element)
        {
        }

        /// <summary>
        /// Visits an arxml element and adds it to the ImportCheck object.
        /// </summary>
        /// <param name="obj"></param>
        public override void VisitLinPhysicalChannel(GenTool_CsDataServerDomAsr4.Iface.ILinPhysicalChannel obj)
        {
            // Base channel data is copied before the triggerings so the new triggerings join a
            // channel that is already filled in.
            this.VisitPhysicalChannel(obj);
            foreach (GenTool_CsDataServerDomAsr4.Iface.IFrameTriggering frameTriggering4 in obj.FrameTriggeringList)
            {
                // Only LIN frame triggerings are copied; any other triggering kind in the list is
                // skipped and gets no target object.
                GenTool_CsDataServerDomAsr4.Iface.ILinFrameTriggering linFrameTriggering4 = frameTriggering4 as GenTool_CsDataServerDomAsr4.Iface.ILinFrameTriggering;
                if (linFrameTriggering4 != null)
                {
                    // A new target triggering is created on the channel for every LIN source
                    // triggering, so duplicates in the source give duplicates in the target.
                    GenTool_CsDataServerDomAsr.Iface.ILinFrameTriggering linFrameTriggering3 = this.PhysicalChannel3.AddNewFrameTriggeringsAsLinFrameTriggering();

                    GenTool_CsDataServerDomAsr4.Iface.IARObjectVisitor arObjectVisitor = new LinFrameTriggeringVisitor(this.ImportCheck, this.PhysicalChannel3, linFrameTriggering3);

                    linFrameTriggering4.Accept(arObjectVisitor);
                }
            }
        }
    }
}
