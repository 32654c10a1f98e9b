/*
 * Copies an event-controlled timing from the source object into the target IEventControlledTiming.
 * NumberOfRepetitions becomes NumberOfRepeats, and RepetitionPeriod is converted by a nested
 * TimeRangeTypeVisitor bound to the target's existing RepetitionPeriod. Each field is copied only
 * when the source marks it specified, and the target's matching Specified flag is set alongside
 * it.
 */
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using GenTool_CsDataServerDomAsr;
using GenTool_CsDataServerDomAsr4;
using Iface = GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    ///  <p>Class: EventControlledTimingVisitor</p>
    ///  <p>Description: Visitor of type EventControlledTiming</p>
    ///  <p>File: GenProduction/VisitorGen/FirstPass/EventControlledTimingVisitor.cs</p>
    /// </summary>

    internal sealed class EventControlledTimingVisitor : ARObjectVisitor
    {
        private Iface.IEventControlledTiming m_eventControlledTiming3 = null;
        public Iface.IEventControlledTiming EventControlledTiming3
        {
            get { return m_eventControlledTiming3; }
            set { m_eventControlledTiming3 = value; }
        }

        public EventControlledTimingVisitor(ImportCheck importCheck, Iface.IARObject owner, Iface.IEventControlledTiming element)
            : base(importCheck, owner, element) { m_eventControlledTiming3 = element; }

        public override void VisitEventControlledTiming(GenTool_CsDataServerDomAsr4.Iface.IEventControlledTiming obj)
        {
            VisitARObject(obj);
            #region NumberOfRepeats
            // <element Name="NUMBER-OF-REPETITIONS" V4Name="NumberOfRepetitions" Minimum="0" Maximum="1" Category="Attribute" Type="INTEGER">
            if (obj.NumberOfRepetitionsSpecified)
            {
                // Here the signed or unsigned slot is chosen by the target's own NumberOfRepeats,
                // not by the source value. The target's NumberOfRepeats object must therefore
                // already exist when this runs.
                if (EventControlledTiming3.NumberOfRepeats.Signed)
                {
                    // With a signed target, the source SignedValue is copied; for example, a
                    // source of 3 yields SignedValue 3 and NumberOfRepeatsSpecified true.
                    EventControlledTiming3.NumberOfRepeats.SignedValue = obj.NumberOfRepetitions.SignedValue;
                    EventControlledTiming3.NumberOfRepeatsSpecified = true;
                }
                else
                {
                    EventControlledTiming3.NumberOfRepeats.UnsignedValue = obj.NumberOfRepetitions.UnsignedValue;
                    EventControlledTiming3.NumberOfRepeatsSpecified = true;
                }
            }
            #endregion NumberOfRepeats
            #region RepetitionPeriod
            // <element Name="REPETITION-PERIOD" V4Name="RepetitionPeriod" Minimum="0" Maximum="1" Category="SubElementRole" Type="TIME-RANGE-TYPE" V4Type="Vector.VelroNo.Generic.TimeRangeType">
            if (obj.RepetitionPeriodSpecified)
            {
                // The flag is set even if the getter below returns null, in which case no period
                // value or tolerance is copied.
                EventControlledTiming3.RepetitionPeriodSpecified = true;
                Iface.ITimeRangeType RepetitionPeriod3 = EventControlledTiming3.RepetitionPeriod;
                if (RepetitionPeriod3 != null)
                {
                    {
                        GenTool_CsDataServerDomAsr4.Iface.IARObjectVisitor v4 = new TimeRangeTypeVisitor(ImportCheck, EventControlledTiming3, RepetitionPeriod3);
                        // The visitor receives the timing as owner and writes the source period's
                        // value and tolerance into RepetitionPeriod3.
                        obj.RepetitionPeriod.Accept(v4); 
                    }
                }
            }
            #endregion RepetitionPeriod
            // Manual v3:RepetitionBasis (=same name in v4)

        }
    }
}
