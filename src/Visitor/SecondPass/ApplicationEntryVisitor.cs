/*
 * Converts an AUTOSAR 4 LIN schedule table application entry into AUTOSAR 3 form. The entry's
 * frame triggering is looked up in the target model by its AUTOSAR path. A new relatively
 * scheduled timing is then added to that triggering, carrying the entry's delay, its table
 * position and a reference to the schedule table. The caller must set LinScheduleTable3 before
 * visiting. If it is not set, or the path resolves to no LIN frame triggering, nothing is written.
 */
using System;

using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4.Iface;

using Vector.VelroNo.EcuExConverter.DataServer.Model;

using IARObject = GenTool_CsDataServerDomAsr.Iface.IARObject;
using IIdentifiable = GenTool_CsDataServerDomAsr.Iface.IIdentifiable;
using ILinFrameTriggering = GenTool_CsDataServerDomAsr.Iface.ILinFrameTriggering;
using ILinScheduleTable = GenTool_CsDataServerDomAsr.Iface.ILinScheduleTable;
using IRelativelyScheduledTiming = GenTool_CsDataServerDomAsr.Iface.IRelativelyScheduledTiming;
using IApplicationEntry = GenTool_CsDataServerDomAsr4.Iface.IApplicationEntry;
using ILinFrameTriggering_Ref = GenTool_CsDataServerDomAsr4.Iface.ILinFrameTriggering_Ref;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    sealed internal class ApplicationEntryVisitor : LinConfigurationEntryVisitor
    {
        /// <summary>
        /// Holds the schedule table that every created timing refers to. It stays null unless a
        /// caller assigns it.
        /// </summary>
        private ILinScheduleTable m_linScheduleTable3;
        public ILinScheduleTable LinScheduleTable3
        {
            get { return m_linScheduleTable3; }
            set { m_linScheduleTable3 = value; }
        }

        public ApplicationEntryVisitor(ImportCheck importCheck, IARObject owner, IRelativelyScheduledTiming element)
            : base(importCheck, owner, element) { }

        public override void VisitApplicationEntry(IApplicationEntry obj)
        {
            if (obj.FrameTriggeringSpecified)
            {
                ILinFrameTriggering_Ref frameTriggeringRef = obj.FrameTriggering;
                GenTool_CsDataServerDomAsr4.Iface.ILinFrameTriggering linFrameTrig = frameTriggeringRef.Object;
                // The lookup goes by path rather than using the AUTOSAR 4 object, because the
                // timing must be added to the matching element in the AUTOSAR 3 model.
                IIdentifiable element = ImportCheck.Model.GetElement(linFrameTrig.AsrPath);

                ILinFrameTriggering linFrameTriggering = element as ILinFrameTriggering;
                if (linFrameTriggering != null && LinScheduleTable3 != null)
                {
                    // (00020018) 1.9.3 Reimportability workaround for multiple frame trigeringss in one Sheduletable entries mapping.
                    IRelativelyScheduledTiming newRelSchedTiming = linFrameTriggering.AddNewRelativelyScheduledTimingAsRelativelyScheduledTiming();

                    if (obj.DelaySpecified)
                    {
                        newRelSchedTiming.DelaySpecified = true;
                        newRelSchedTiming.Delay = obj.Delay;
                    }
                    if (obj.PositionInTableSpecified)
                    {
                        newRelSchedTiming.PositionInTableSpecified = true;
                        // The position is copied with the same signedness the source uses, so a
                        // signed position keeps its sign.
                        if (obj.PositionInTable.Signed)
                            newRelSchedTiming.PositionInTable.SignedValue = obj.PositionInTable.SignedValue;
                        else
                            newRelSchedTiming.PositionInTable.UnsignedValue = obj.PositionInTable.UnsignedValue;
                    }

                    // The schedule table link is always written, even when both delay and position
                    // are absent.
                    newRelSchedTiming.ScheduleTableSpecified = true;
                    newRelSchedTiming.ScheduleTable.Object = LinScheduleTable3;
                }
            }
        }
    }
}
