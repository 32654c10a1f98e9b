/*
 * Checks the AUTOSAR 3 output of converting the FlexRay input file by reading it back as XML. Each
 * test runs Conversion.Run again and then inspects elements addressed by short-name paths such as
 * "/Fr/Cluster/ChA/Ft1". Timings and CycleValue walk the absolutely scheduled timings of that one
 * frame triggering. The tests share only the namespace field, so they can run in any order.
 */
using System.Linq;
using System.Xml.Linq;
using Vector.VelroNo.PA.EEC.ErrorHandling;
using Xunit;

namespace Vector.VelroNo.EcuExConverter.Tests
{
    /// <summary>
    /// FlexRay clusters, channels, frame triggerings, controllers, connectors, FIFOs and FlexRay
    /// network management (Data/flexray.arxml).
    /// </summary>
    public class FlexrayTests
    {
        /// <summary>
        /// Every lookup joins this namespace with the tag, because a bare tag name would not match
        /// elements that sit in a namespace.
        /// </summary>
        private static readonly XNamespace Ns = Conversion.Ns;

        /// <summary>
        /// Returns the children of ABSOLUTELY-SCHEDULED-TIMINGS in document order, and callers
        /// index them by position, so the output order of timings matters. If the triggering or the
        /// container is absent, this throws instead of returning null.
        /// </summary>
        private static XElement[] Timings(Conversion run)
        {
            return run.Find("/Fr/Cluster/ChA/Ft1").Element(Ns + "ABSOLUTELY-SCHEDULED-TIMINGS").Elements().ToArray();
        }

        /// <summary>
        /// COMMUNICATION-CYCLE must hold exactly one child, or Single throws. The requested tag is
        /// read inside that child, and the result is null when the child lacks it. For example,
        /// timings[1] yields "CYCLE-REPETITION-4" for CYCLE-REPETITION but would yield null for
        /// CYCLE-COUNTER.
        /// </summary>
        private static string CycleValue(XElement timing, string tag)
        {
            return timing.Element(Ns + "COMMUNICATION-CYCLE").Elements().Single().Element(Ns + tag)?.Value;
        }

        [Fact]
        public void ClusterTakesSpeedInBitPerSecondCycleCountMaxAsTextAndKeepsSignedValues()
        {
            Conversion run = Conversion.Run("flexray.arxml");

            // Loading, converting and saving must all succeed before the written values mean
            // anything.
            Assert.True(run.Loaded && run.Converted && run.Saved);
            Assert.Equal("FLEXRAY-CLUSTER", run.Find("/Fr/Cluster").Name.LocalName);
            // Speed is expected in bit per second. CYCLE-COUNT-MAX is compared as text.
            Assert.Equal("10000000", run.Value("/Fr/Cluster", "SPEED"));
            Assert.Equal("63", run.Value("/Fr/Cluster", "CYCLE-COUNT-MAX"));
            Assert.Equal("5000", run.Value("/Fr/Cluster", "MACRO-PER-CYCLE"));
            Assert.Equal("0.005", run.Value("/Fr/Cluster", "CYCLE"));
            Assert.Equal("15", run.Value("/Fr/Cluster", "SYNC-FRAME-ID-COUNT-MAX"));
            Assert.Equal("60", run.Value("/Fr/Cluster", "NUMBER-OF-STATIC-SLOTS"));
            Assert.Equal("59", run.Value("/Fr/Cluster", "WAKE-UP-SYMBOL-RX-IDLE"));
            // Negative values keep their sign in the output.
            Assert.Equal("-301", run.Value("/Fr/Cluster", "WAKE-UP-SYMBOL-RX-WINDOW"));
            Assert.Equal("-2", run.Value("/Fr/Cluster", "ACTION-POINT-OFFSET"));
        }

        [Fact]
        public void ChannelsKeepTheirNameAndFrameTriggeringItsLinksAndTimings()
        {
            Conversion run = Conversion.Run("flexray.arxml");

            Assert.Equal("CHANNEL-A", run.Value("/Fr/Cluster/ChA", "CHANNEL-NAME"));
            Assert.Equal("CHANNEL-B", run.Value("/Fr/Cluster/ChB", "CHANNEL-NAME"));
            XElement triggering = run.Find("/Fr/Cluster/ChA/Ft1");
            Assert.Equal("FLEXRAY-FRAME-TRIGGERING", triggering.Name.LocalName);
            Assert.Equal("true", triggering.Element(Ns + "PAYLOAD-PREAMBLE-INDICATOR").Value);
            Assert.Equal("/Fr/Frame1", triggering.Element(Ns + "FRAME-REF").Value);
            Assert.Equal("/Fr/Cluster/ChA/PduTr1", triggering.Element(Ns + "I-PDU-TRIGGERING-REFS").Element(Ns + "I-PDU-TRIGGERING-REF").Value);
            Assert.Equal("/Fr/Ecu1/Conn1/FramePort1", triggering.Element(Ns + "FRAME-PORT-REFS").Element(Ns + "FRAME-PORT-REF").Value);

            XElement[] timings = Timings(run);
            // The first timing is slot 7 with a cycle counter of 3. The second is slot 8,
            // repeating every 4 cycles from base cycle 1.
            Assert.Equal("7", timings[0].Element(Ns + "SLOT-ID").Value);
            Assert.Equal("3", CycleValue(timings[0], "CYCLE-COUNTER"));
            Assert.Equal("8", timings[1].Element(Ns + "SLOT-ID").Value);
            Assert.Equal("1", CycleValue(timings[1], "BASE-CYCLE"));
            Assert.Equal("CYCLE-REPETITION-4", CycleValue(timings[1], "CYCLE-REPETITION"));
        }

        [Fact]
        public void CycleRepetitionsUnknownToAutosar3AreRecordedAndLeftOut()
        {
            Conversion run = Conversion.Run("flexray.arxml");

            // Each of the five repetitions 5, 10, 20, 40 and 50 must produce exactly one record,
            // so any duplicate or missing record fails the test.
            foreach (ErrorId id in new[] { ErrorId.Import_UnsupportedCycleRepetition5, ErrorId.Import_UnsupportedCycleRepetition10, ErrorId.Import_UnsupportedCycleRepetition20, ErrorId.Import_UnsupportedCycleRepetition40, ErrorId.Import_UnsupportedCycleRepetition50 })
            {
                Assert.Single(run.RecordsOf(id));
            }

            XElement[] timings = Timings(run);
            // Seven timings are written: the two supported ones plus five whose repetition was
            // recorded. Those five keep their timing, and only CYCLE-REPETITION is dropped.
            Assert.Equal(7, timings.Length);
            Assert.Equal("2", CycleValue(timings[2], "BASE-CYCLE"));
            Assert.All(timings.Skip(2), timing => Assert.Null(CycleValue(timing, "CYCLE-REPETITION")));
        }

        [Fact]
        public void ControllerTakesKeySlotsTwoKeySlotModeAsNumberAndTiming()
        {
            Conversion run = Conversion.Run("flexray.arxml");

            const string controller = "/Fr/Ecu1/Ctrl1";
            Assert.Equal("FLEXRAY-COMMUNICATION-CONTROLLER", run.Find(controller).Name.LocalName);
            Assert.Equal("7", run.Value(controller, "KEY-SLOT-ID"));
            Assert.Equal("9", run.Value(controller, "SECOND-KEY-SLOT-ID"));
            // Two-key-slot mode is written as the number "1", not as a boolean.
            Assert.Equal("1", run.Value(controller, "TWO-KEY-SLOT-MODE"));
            Assert.Equal("-5", run.Value(controller, "ACCEPTED-STARTUP-RANGE"));
            Assert.Equal("200000", run.Value(controller, "MICRO-PER-CYCLE"));
            Assert.Equal("0.025", run.Value(controller, "MICROTICK-DURATION"));
        }

        [Fact]
        public void ControllerFifoIsWrittenWithItsRangeAndChannel()
        {
            Conversion run = Conversion.Run("flexray.arxml");

            // Throws if FLEXRAY-FIFOS or its configuration is missing from the controller.
            XElement fifo = run.Find("/Fr/Ecu1/Ctrl1").Element(Ns + "FLEXRAY-FIFOS").Element(Ns + "FLEXRAY-FIFO-CONFIGURATION");
            Assert.Equal("true", fifo.Element(Ns + "ADMIT-WITHOUT-MESSAGE-ID").Value);
            Assert.Equal("4", fifo.Element(Ns + "FIFO-DEPTH").Value);
            // A mask of -1 is kept signed.
            Assert.Equal("-1", fifo.Element(Ns + "MSG-ID-MASK").Value);
            Assert.Equal("/Fr/Cluster/ChB", fifo.Element(Ns + "CHANNEL-REFS").Element(Ns + "CHANNEL-REF").Value);
            // The range keeps its minimum 10 and maximum 20.
            XElement range = fifo.Element(Ns + "FIFO-RANGES").Element(Ns + "FLEXRAY-FIFO-RANGE");
            Assert.Equal("20", range.Element(Ns + "RANGE-MAX").Value);
            Assert.Equal("10", range.Element(Ns + "RANGE-MIN").Value);
        }

        [Fact]
        public void ConnectorTakesControllerPortsWakeUpChannelAndTheChannelListingIt()
        {
            Conversion run = Conversion.Run("flexray.arxml");

            XElement connector = run.Find("/Fr/Ecu1/Conn1");
            Assert.Equal("FLEXRAY-COMMUNICATION-CONNECTOR", connector.Name.LocalName);
            Assert.Equal("/Fr/Ecu1/Ctrl1", connector.Element(Ns + "COMM-CONTROLLER-REF").Value);
            Assert.Equal("/Fr/Cluster/ChA", connector.Element(Ns + "CHANNEL-REF").Value);
            Assert.Equal("OUT", run.Value("/Fr/Ecu1/Conn1/FramePort1", "COMMUNICATION-DIRECTION"));
            Assert.Equal("true", connector.Element(Ns + "WAKE-UP-CHANNEL").Value);
            // Conn2 gets no CHANNEL-REF at all, and its WAKE-UP-CHANNEL is written explicitly as
            // false rather than left out.
            Assert.Null(run.Value("/Fr/Ecu1/Conn2", "CHANNEL-REF"));
            Assert.Equal("false", run.Value("/Fr/Ecu1/Conn2", "WAKE-UP-CHANNEL"));
        }

        [Fact]
        public void FlexrayNmGoesOntoTheClusterAndTheCoupledAndNmEcuControllers()
        {
            Conversion run = Conversion.Run("flexray.arxml");

            // The NM timing values land on the cluster, and the NM feature flags land on the
            // controller.
            Assert.Equal("4", run.Value("/Fr/Cluster", "NM-DATA-CYCLE"));
            Assert.Equal("2", run.Value("/Fr/Cluster", "NM-VOTING-CYCLE"));
            Assert.Equal("1.5", run.Value("/Fr/Cluster", "NM-REPEAT-MESSAGE-TIME"));
            Assert.Equal("true", run.Value("/Fr/Ecu1/Ctrl1", "NM-CONTROL-BIT-VECTOR-ENABLED"));
            Assert.Equal("true", run.Value("/Fr/Ecu1/Ctrl1", "NM-NODE-DETECTION-ENABLED"));
            Assert.Equal("true", run.Value("/Fr/Ecu1/Ctrl1", "NM-USER-DATA-ENABLED"));
            // No separate NM element remains at the input's NM path.
            Assert.Null(run.Find("/Fr/Nm"));
        }
    }
}
