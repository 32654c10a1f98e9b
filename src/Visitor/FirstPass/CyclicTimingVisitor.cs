/*
 * Copies the cyclic timing fields of a source ICyclicTiming into the target ICyclicTiming given to
 * the constructor, which also becomes the owner of the nested time-range conversions. The source
 * TimeOffset fills the target StartingTime and the source TimePeriod fills RepeatingTime. Each
 * goes through a new TimeRangeTypeVisitor, which copies value and tolerance into the target's
 * existing child object.
 */
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using GenTool_CsDataServerDomAsr;
using GenTool_CsDataServerDomAsr4;
using Iface = GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    ///  <p>Class: CyclicTimingVisitor</p> 
    ///  <p>Description: Visitor of type CyclicTiming</p> 
    ///  <p>File: GenProduction/VisitorGen/FirstPass/CyclicTimingVisitor.cs</p> 
    /// </summary>
    /// 
    internal sealed class CyclicTimingVisitor : ARObjectVisitor 
    { 
        private Iface.ICyclicTiming m_cyclicTiming3 = null;
        public Iface.ICyclicTiming CyclicTiming3
        {
            get {return m_cyclicTiming3;} 
            set {m_cyclicTiming3 = value;}
        } 
         
        /// <summary>
        /// The element goes both to the base visitor and into this field, where it is the target
        /// that VisitCyclicTiming writes into.
        /// </summary>
        public CyclicTimingVisitor(ImportCheck importCheck, Iface.IARObject owner, Iface.ICyclicTiming element) : base(importCheck,owner,element)
        {             
            m_cyclicTiming3 = element;         
        } 

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "obj")]
        public override void VisitCyclicTiming(GenTool_CsDataServerDomAsr4.Iface.ICyclicTiming obj)
        {
            VisitARObject(obj);
            // <element Name="TIME-OFFSET" V4Name="TimeOffset" Minimum="0" Maximum="1" Category="SubElementRole" Type="TIME-RANGE-TYPE" V4Type="Vector.VelroNo.Generic.TimeRangeType">
            // <element Name="TIME-PERIOD" V4Name="TimePeriod" Minimum="0" Maximum="1" Category="SubElementRole" Type="TIME-RANGE-TYPE" V4Type="Vector.VelroNo.Generic.TimeRangeType">
            if (obj.TimeOffsetSpecified)
            {
                // The Specified flag is set before the child is fetched. It stays set even when
                // StartingTime returns null and nothing is copied.
                m_cyclicTiming3.StartingTimeSpecified = true;
                Iface.ITimeRangeType StartingTime3 = m_cyclicTiming3.StartingTime;
                if (StartingTime3 != null)
                {
                    {
                        GenTool_CsDataServerDomAsr4.Iface.IARObjectVisitor v4 = new TimeRangeTypeVisitor(
                            ImportCheck, CyclicTiming3, StartingTime3);
                        // Accept hands the source offset to the visitor, whose VisitTimeRangeType
                        // writes into StartingTime3 with the cyclic timing as its owner.
                        obj.TimeOffset.Accept(v4);
                    }
                }
            }
            if (obj.TimePeriodSpecified)
            {
                // The period follows the same pattern and lands in RepeatingTime, whether or not
                // the offset was present.
                m_cyclicTiming3.RepeatingTimeSpecified = true;
                Iface.ITimeRangeType RepeatingTime3 = m_cyclicTiming3.RepeatingTime;
                if (RepeatingTime3 != null)
                {
                    {
                        GenTool_CsDataServerDomAsr4.Iface.IARObjectVisitor v4 = new TimeRangeTypeVisitor(
                            ImportCheck, CyclicTiming3, RepeatingTime3);
                        obj.TimePeriod.Accept(v4);
                    }
                }
            }

        } 
    }
}
