/*
 * Checks the CAN part of the AUTOSAR 4 to AUTOSAR 3 conversion end to end: clusters, channel
 * triggerings, ECU instances with controllers and connectors, CAN TP and CAN NM. Each test calls
 * Conversion.Run on can.arxml or can-errors.arxml, which loads, converts and saves the file,
 * rewrites can.out.arxml or can-errors.out.arxml, and reloads it. Find, Value and Refs then read
 * that file by SHORT-NAME paths. Error records are the items the shared store gained during that
 * run. Values are compared as the written text, so number formats such as "0.01" are part of what
 * is checked.
 */
using System.Linq;
using System.Xml.Linq;
using Vector.VelroNo.PA.EEC.ErrorHandling;
using Xunit;

namespace Vector.VelroNo.EcuExConverter.Tests
{
    /// <summary>
    /// CAN clusters, ECU instances, CAN transport protocol and CAN network management (Data/can*.arxml).
    /// </summary>
    public class CanTests
    {
        /// <summary>
        /// Every written element is in the namespace of Conversion, so each tag looked up with
        /// Element needs this prefix; a bare name finds nothing and yields null.
        /// </summary>
        private static readonly XNamespace Ns = Conversion.Ns;

        /// <summary>
        /// Path of the physical channel of cluster Can1. Triggerings, TP nodes, TP addresses and
        /// the multicast address are all looked up as children of it.
        /// </summary>
        private const string Channel = "/Net/Can1/Ch1";

        [Fact]
        public void CanClusterKeepsProtocolSpeedInBitPerSecondAndChannel()
        {
            // Run returns even when loading fails, so Converted is asserted before the values.
            // Value gives null for a missing element, which makes an Equal fail rather than throw.
            Conversion run = Conversion.Run("can.arxml");

            Assert.True(run.Converted);
            Assert.Equal("CAN", run.Value("/Net/Can1", "PROTOCOL-NAME"));
            Assert.Equal("2.0B", run.Value("/Net/Can1", "PROTOCOL-VERSION"));
            // The speed is compared as written, so the bit-per-second value must reach the output
            // unscaled.
            Assert.Equal("500000", run.Value("/Net/Can1", "SPEED"));
            // LocalName checks which AUTOSAR 3 element kind the channel became, ignoring the
            // namespace.
            Assert.Equal("PHYSICAL-CHANNEL", run.Find(Channel).Name.LocalName);
        }

        [Fact]
        public void ChannelTriggeringsKeepTheirLinksAndGroupTriggeringIsSplitPerSignal()
        {
            Conversion run = Conversion.Run("can.arxml");

            XElement frameTriggering = run.Find(Channel + "/FT1");
            // The identifier is written as decimal text.
            Assert.Equal("291", frameTriggering.Element(Ns + "IDENTIFIER").Value);
            Assert.Equal("EXTENDED", frameTriggering.Element(Ns + "CAN-ADDRESSING-MODE").Value);
            Assert.Equal("/Net/F1", frameTriggering.Element(Ns + "FRAME-REF").Value);
            // Refs returns every child of the container in document order, so the array comparison
            // checks both items and count. A missing container makes Refs throw instead of
            // returning an empty array.
            Assert.Equal(new[] { "/Net/Ecu1/Conn1/FP1" }, Conversion.Refs(frameTriggering, "FRAME-PORT-REFS"));
            Assert.Equal(new[] { Channel + "/PT1" }, Conversion.Refs(frameTriggering, "I-PDU-TRIGGERING-REFS"));

            // "st" + MD5 of "<triggering>_<signal>"
            string s2 = Channel + "/sta5d3a5a34895ee03e78dfec0eaa07924";
            XElement pduTriggering = run.Find(Channel + "/PT1");
            Assert.Equal("/Net/P1", pduTriggering.Element(Ns + "I-PDU-REF").Value);
            Assert.Equal(new[] { "/Net/Ecu1/Conn1/IP1" }, Conversion.Refs(pduTriggering, "I-PDU-PORT-REFS"));
            string[] signalTriggerings = Conversion.Refs(pduTriggering, "I-SIGNAL-TRIGGERING-REFS");
            // Three refs remain after the split: ST1 kept as is, s2 made for S2, and a third that
            // is not checked by name. Contains is used because the order of the refs is not
            // pinned.
            Assert.Equal(3, signalTriggerings.Length);
            Assert.Contains(Channel + "/ST1", signalTriggerings);
            Assert.Contains(s2, signalTriggerings);

            Assert.Equal("/Net/S1", run.Value(Channel + "/ST1", "SIGNAL-REF"));
            Assert.Equal(new[] { "/Net/Ecu1/Conn1/SP1" }, Conversion.Refs(run.Find(Channel + "/ST1"), "I-SIGNAL-PORT-REFS"));
            Assert.Equal("/Net/S2", run.Value(s2, "SIGNAL-REF"));
            Assert.Equal(new[] { "/Net/Ecu1/Conn1/SP1" }, Conversion.Refs(run.Find(s2), "I-SIGNAL-PORT-REFS"));
            // The group triggering STG is not written at all; only the per-signal triggerings made
            // from it are.
            Assert.Null(run.Find(Channel + "/STG"));
        }

        [Fact]
        public void EcuInstanceKeepsFlagsPeriodsGroupsControllersAndConnectors()
        {
            Conversion run = Conversion.Run("can.arxml");

            // Flags are written as lower-case "true" and "false".
            Assert.Equal("true", run.Value("/Net/Ecu1", "SLEEP-MODE-SUPPORTED"));
            Assert.Equal("false", run.Value("/Net/Ecu1", "WAKE-UP-OVER-BUS-SUPPORTED"));
            Assert.Equal("16", run.Value("/Net/Ecu1", "DIAGNOSTIC-ADDRESS"));
            // Periods are compared as text, so the double formatting of the writer
            // (XmlNames.Format uses the round-trip format with the invariant culture) is part of
            // this check.
            Assert.Equal("0.01", run.Value("/Net/Ecu1", "COM-PROCESSING-PERIOD"));
            Assert.Equal("0.02", run.Value("/Net/Ecu1", "COM-PROCESSING-PERIOD-RX"));
            Assert.Equal("0.005", run.Value("/Net/Ecu1", "COM-PROCESSING-PERIOD-GW"));
            Assert.Equal(new[] { "/Net/ComGrp" }, Conversion.Refs(run.Find("/Net/Ecu1"), "ASSOCIATED-I-PDU-GROUP-REFS"));
            Assert.Equal(new[] { "/Net/PdurGrp" }, Conversion.Refs(run.Find("/Net/Ecu1"), "ASSOCIATED-PDUR-I-PDU-GROUP-REFS"));
            // Equal Tx and Rx periods give no Rx period of its own.
            Assert.Equal("0.01", run.Value("/Net/Ecu2", "COM-PROCESSING-PERIOD"));
            // Here null is the expected result: the element must be absent, not written with the
            // Tx value.
            Assert.Null(run.Value("/Net/Ecu2", "COM-PROCESSING-PERIOD-RX"));

            // The chained Element calls throw if the attributes or the configuration are missing,
            // so a lost structure fails here before any Equal. Ctrl1 carries a configuration,
            // while Ctrl2 below carries requirements instead.
            XElement configuration = run.Find("/Net/Ecu1/Ctrl1").Element(Ns + "CAN-CONTROLLER-ATTRIBUTES").Element(Ns + "CAN-CONTROLLER-CONFIGURATION");
            Assert.Equal("2", configuration.Element(Ns + "SYNC-JUMP-WIDTH").Value);
            Assert.Equal("11", configuration.Element(Ns + "TIME-SEG-1").Value);
            Assert.Equal("4", configuration.Element(Ns + "TIME-SEG-2").Value);
            XElement requirements = run.Find("/Net/Ecu2/Ctrl2").Element(Ns + "CAN-CONTROLLER-ATTRIBUTES").Element(Ns + "CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS");
            Assert.Equal("20", requirements.Element(Ns + "MAX-NUMBER-OF-TIME-QUANTA-PER-BIT").Value);
            Assert.Equal("0.1", requirements.Element(Ns + "MIN-SYNC-JUMP-WIDTH").Value);

            // A connector points back to its controller and its channel. Conn2 of Ecu2 must reach
            // the same channel.
            Assert.Equal("/Net/Ecu1/Ctrl1", run.Value("/Net/Ecu1/Conn1", "COMM-CONTROLLER-REF"));
            Assert.Equal(Channel, run.Value("/Net/Ecu1/Conn1", "CHANNEL-REF"));
            Assert.Equal(Channel, run.Value("/Net/Ecu2/Conn2", "CHANNEL-REF"));
            Assert.Equal("FRAME-PORT", run.Find("/Net/Ecu1/Conn1/FP1").Name.LocalName);
            // Port directions differ by port: the I-PDU port IP1 sends and the signal port SP1
            // receives and keeps its timeout.
            Assert.Equal("OUT", run.Value("/Net/Ecu1/Conn1/IP1", "COMMUNICATION-DIRECTION"));
            Assert.Equal("IN", run.Value("/Net/Ecu1/Conn1/SP1", "COMMUNICATION-DIRECTION"));
            Assert.Equal("0.1", run.Value("/Net/Ecu1/Conn1/SP1", "TIMEOUT"));
        }

        [Fact]
        public void CanTpConnectionBecomesTpChannelWithNodesAndAddressesOnThePhysicalChannel()
        {
            Conversion run = Conversion.Run("can.arxml");

            // First() takes the TP channel written first. The next test takes the second with
            // ElementAt(1), so the order in which TP connections are written is part of both
            // checks.
            XElement tpChannel = run.Find(Channel).Element(Ns + "TP-CHANNELS").Elements().First();
            Assert.Equal("NORMAL", tpChannel.Element(Ns + "ADDRESSING-FORMAT").Value);
            Assert.Equal("8", tpChannel.Element(Ns + "BLOCK-SIZE").Value);
            Assert.Equal("PHYSICAL", tpChannel.Element(Ns + "CHANNEL-MODE-TYPE").Value);
            Assert.Equal("true", tpChannel.Element(Ns + "PADDING-ACTIVATION").Value);
            Assert.Equal("0.4", tpChannel.Element(Ns + "TIMEOUT-CS").Value);
            Assert.Equal("/Net/DiagSdu", tpChannel.Element(Ns + "TP-SDU-REF").Value);
            Assert.Equal("/Net/DataNPdu", tpChannel.Element(Ns + "DATA-PDU-REF").Value);
            Assert.Equal("/Net/FcNPdu", tpChannel.Element(Ns + "FLOW-CONTROL-PDU-REF").Value);
            Assert.Equal("true", tpChannel.Element(Ns + "MULTICAST-ADDRESSING").Value);
            Assert.Equal(Channel + "/Mc", tpChannel.Element(Ns + "MULTICAST-REF").Value);
            Assert.Equal(Channel + "/N1", tpChannel.Element(Ns + "SOURCE-REF").Value);
            // Source and target are refs to TP nodes under the channel, not to connectors; the
            // node itself refs the connector below.
            Assert.Equal(new[] { Channel + "/N2" }, Conversion.Refs(tpChannel, "TARGET-REFS"));

            Assert.Equal(new[] { "/Net/Ecu1/Conn1" }, Conversion.Refs(run.Find(Channel + "/N1"), "CONNECTOR-REFS"));
            Assert.Equal(Channel + "/A1", run.Value(Channel + "/N1", "TP-ADDRESS-REF"));
            Assert.Equal("3", run.Value(Channel + "/N1", "RX-WFT-MAX"));
            Assert.Equal("0.05", run.Value(Channel + "/N1", "TIMEOUT-AR"));
            Assert.Equal("241", run.Value(Channel + "/A1", "TP-ADDRESS"));
            Assert.Equal("223", run.Value(Channel + "/Mc", "TP-ADDRESS"));

            // A node on another channel with the same address, and the same multicast address,
            // get them on their own channel.
            XElement tpChannel2 = run.Find("/Net/Can2/Ch2").Element(Ns + "TP-CHANNELS").Elements().Single();
            // Both channels use address values 241 and 223, yet the refs point into Ch2. Addresses
            // are written per channel, not shared across channels. Single() above also requires
            // Ch2 to hold exactly one TP channel.
            Assert.Equal("/Net/Can2/Ch2/Mc", tpChannel2.Element(Ns + "MULTICAST-REF").Value);
            Assert.Equal("/Net/Can2/Ch2/A1", run.Value("/Net/Can2/Ch2/N3", "TP-ADDRESS-REF"));
            Assert.Equal("241", run.Value("/Net/Can2/Ch2/A1", "TP-ADDRESS"));
            Assert.Equal("223", run.Value("/Net/Can2/Ch2/Mc", "TP-ADDRESS"));
        }

        [Fact]
        public void CanTpConnectionWithoutTransmitterFindsItsChannelThroughTheReceivers()
        {
            Conversion run = Conversion.Run("can.arxml");

            // Second TP channel of Ch1, the one whose connection has receivers only.
            XElement tpChannel = run.Find(Channel).Element(Ns + "TP-CHANNELS").Elements().ElementAt(1);
            // Without a transmitter no source node is written, so Element returns null.
            Assert.Null(tpChannel.Element(Ns + "SOURCE-REF"));
            Assert.Equal(new[] { Channel + "/N1" }, Conversion.Refs(tpChannel, "TARGET-REFS"));
            // Multicast addressing is written as an explicit "false", not left out.
            Assert.Equal("false", tpChannel.Element(Ns + "MULTICAST-ADDRESSING").Value);
        }

        [Fact]
        public void CanNmValuesGoToClusterControllerAndNmPdus()
        {
            Conversion run = Conversion.Run("can.arxml");

            // Timing and count values of NM land on the cluster.
            Assert.Equal("2", run.Value("/Net/Can1", "NM-TIMEOUT-TIME"));
            Assert.Equal("1.6", run.Value("/Net/Can1", "NM-REPEAT-MESSAGE-STATE-TIME"));
            Assert.Equal("5", run.Value("/Net/Can1", "NM-IMMEDIATE-NM-TRANSMISSIONS"));
            Assert.Equal("true", run.Value("/Net/Can1", "NM-BUS-LOAD-REDUCTION-ACTIVE"));
            // CAN ids are written as decimal text.
            Assert.Equal("1280", run.Value("/Net/Can1", "NM-LOWER-CAN-ID"));
            Assert.Equal("1343", run.Value("/Net/Can1", "NM-UPPER-CAN-ID"));
            Assert.Equal("true", run.Value("/Net/Can1", "NM-BUS-LOAD-REDUCTION-ENABLED"));
            Assert.Equal("false", run.Value("/Net/Can1", "NM-IMMEDIATE-RESTART-ENABLED"));
            Assert.Equal("true", run.Value("/Net/Can1", "NM-NODE-ID-ENABLED"));
            Assert.Equal("true", run.Value("/Net/Can1", "NM-NODE-DETECTION-ENABLED"));

            // Per-ECU NM values land on the controller.
            Assert.Equal("0.01", run.Value("/Net/Ecu1/Ctrl1", "NM-MSG-CYCLE-OFFSET"));
            Assert.Equal("0.5", run.Value("/Net/Ecu1/Ctrl1", "NM-MSG-REDUCED-TIME"));
            Assert.Equal("true", run.Value("/Net/Ecu1/Ctrl1", "NM-USER-DATA-ENABLED"));

            // Bit positions and user data length land on the NM PDU.
            Assert.Equal("8", run.Value("/Net/NmPdu1", "NM-CBV-POSITION"));
            Assert.Equal("0", run.Value("/Net/NmPdu1", "NM-NID-POSITION"));
            Assert.Equal("6", run.Value("/Net/NmPdu1", "NM-USER-DATA-LENGTH"));
            // The NM PDU of the second cluster takes that cluster's values.
            Assert.Equal("0", run.Value("/Net/NmPdu2", "NM-CBV-POSITION"));
            // The second cluster's NM PDU carries its own cluster's values, not those of Can1.
            Assert.Equal("4", run.Value("/Net/NmPdu2", "NM-USER-DATA-LENGTH"));
        }

        [Fact]
        public void CbvAndNidPositionsOtherThan0Or1AreReportedAndNotWritten()
        {
            // can-errors.arxml holds an NM PDU whose CBV and NID positions are out of the range 0
            // to 1.
            Conversion run = Conversion.Run("can-errors.arxml");

            // Single requires exactly one record per id, so a repeated report fails as well as a
            // missing one.
            Assert.Single(run.RecordsOf(ErrorId.NmCbvPositionNot0or1));
            Assert.Single(run.RecordsOf(ErrorId.NmNidPositionNot0or1));
            // Out-of-range positions are dropped, not clamped; Value returns null because the
            // element is absent.
            Assert.Null(run.Value("/Err/NmPdu", "NM-CBV-POSITION"));
            Assert.Null(run.Value("/Err/NmPdu", "NM-NID-POSITION"));
        }

        [Fact]
        public void ChannelSkipsAConnectorRefThatDoesNotResolve()
        {
            Conversion run = Conversion.Run("can-errors.arxml");

            // An unresolved connector ref must not stop the conversion.
            Assert.True(run.Converted);
            // The connector's own channel ref is still written.
            Assert.Equal("/Err/Can/Ch", run.Value("/Err/Ecu/Conn", "CHANNEL-REF"));
            // A PDU triggering skips a signal triggering ref that does not resolve.
            Assert.Equal("/Err/NmPdu", run.Value("/Err/Can/Ch/PT", "I-PDU-REF"));
        }
    }
}
