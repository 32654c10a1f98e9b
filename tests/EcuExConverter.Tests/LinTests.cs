/*
 * Checks the output of converting the LIN input file, covering the cluster, frame triggerings,
 * substitution frames, schedule tables, master and slave ECUs, and LIN transport protocol. Each
 * test runs Conversion.Run on its own and addresses elements by short-name paths built from the
 * Cluster and Channel constants. Children reads a container's children in document order, which
 * lets tests pick TP channels by index.
 */
using System.Linq;
using System.Xml.Linq;
using Vector.VelroNo.PA.EEC.ErrorHandling;
using Xunit;

namespace Vector.VelroNo.EcuExConverter.Tests
{
    /// <summary>
    /// LIN clusters, frames, schedule tables, master and slaves, and LIN transport protocol (Data/lin*.arxml).
    /// </summary>
    public class LinTests
    {
        private static readonly XNamespace Ns = Conversion.Ns;

        private const string Cluster = "/Lin/LinBus";

        /// <summary>
        /// The channel sits under the cluster, so its path extends Cluster.
        /// </summary>
        private const string Channel = Cluster + "/LinChannel";

        /// <summary>
        /// Returns only direct children with the given tag, in document order. If the container is
        /// missing, this throws.
        /// </summary>
        private static XElement[] Children(XElement element, string container, string tag)
        {
            return element.Element(Ns + container).Elements(Ns + tag).ToArray();
        }

        [Fact]
        public void LinClusterKeepsProtocolSpeedTimesThousandAndChannelContent()
        {
            Conversion run = Conversion.Run("lin.arxml");

            Assert.True(run.Converted);
            Assert.Equal("LIN", run.Value(Cluster, "PROTOCOL-NAME"));
            Assert.Equal("2.1", run.Value(Cluster, "PROTOCOL-VERSION"));
            // According to the test name, speed is multiplied by 1000, so 19000 comes from 19 in
            // the input.
            Assert.Equal("19000", run.Value(Cluster, "SPEED"));
            Assert.Equal("PHYSICAL-CHANNEL", run.Find(Channel).Name.LocalName);
            Assert.Equal("/Lin/MasterPdu", run.Value(Channel + "/MasterPduTr", "I-PDU-REF"));
            // Refs is compared as an ordered sequence, so exactly one signal triggering is
            // expected here.
            Assert.Equal(new[] { Channel + "/LevelTr" }, Conversion.Refs(run.Find(Channel + "/MasterPduTr"), "I-SIGNAL-TRIGGERING-REFS"));
            Assert.Equal("/Lin/LevelSignal", run.Value(Channel + "/LevelTr", "SIGNAL-REF"));
            Assert.Equal(Channel, run.Value("/Lin/Master/MasterConn", "CHANNEL-REF"));
        }

        [Fact]
        public void LinFrameTriggeringsKeepIdentifierChecksumFramePduTriggeringsAndPorts()
        {
            Conversion run = Conversion.Run("lin.arxml");

            XElement master = run.Find(Channel + "/MasterFrameTr");
            Assert.Equal("LIN-FRAME-TRIGGERING", master.Name.LocalName);
            // The identifier and the ENHANCED checksum are kept as read.
            Assert.Equal("16", master.Element(Ns + "IDENTIFIER").Value);
            Assert.Equal("ENHANCED", master.Element(Ns + "CHECKSUM-TYPE").Value);
            Assert.Equal("/Lin/MasterFrame", master.Element(Ns + "FRAME-REF").Value);
            Assert.Equal(new[] { Channel + "/MasterPduTr" }, Conversion.Refs(master, "I-PDU-TRIGGERING-REFS"));
            Assert.Equal(new[] { "/Lin/Master/MasterConn/MasterFramePort" }, Conversion.Refs(master, "FRAME-PORT-REFS"));

            // CLASSIC is the enum's default: it is written only because its Specified flag is set.
            Assert.Equal("CLASSIC", run.Value(Channel + "/SlaveFrameTr", "CHECKSUM-TYPE"));
            // The sporadic triggering has no checksum type, so none is written, but its frame
            // reference is still kept.
            Assert.Null(run.Value(Channel + "/SporadicTr", "CHECKSUM-TYPE"));
            Assert.Equal("/Lin/SporadicFrame", run.Value(Channel + "/SporadicTr", "FRAME-REF"));
        }

        [Fact]
        public void SporadicAndEventTriggeredFramesBecomeSubstitutionFramesHoldingTheirFrames()
        {
            Conversion run = Conversion.Run("lin.arxml");

            // An ordinary frame stays a FRAME. Only sporadic and event-triggered frames change
            // kind.
            Assert.Equal("FRAME", run.Find("/Lin/MasterFrame").Name.LocalName);

            XElement sporadic = run.Find("/Lin/SporadicFrame");
            Assert.Equal("SUBSTITUTION-FRAME", sporadic.Name.LocalName);
            // A sporadic frame maps to substitution by ID, and an event-triggered frame maps to
            // NOMINAL. Each refers to the frame it carries.
            Assert.Equal("FRAME-DYNAMIC-SUBSTITUTION-BY-ID", sporadic.Element(Ns + "SUBSTITUTION-TYPE").Value);
            Assert.Equal(new[] { "/Lin/MasterFrame" }, Conversion.Refs(sporadic, "FRAME-REFS"));

            XElement eventTriggered = run.Find("/Lin/EventFrame");
            Assert.Equal("SUBSTITUTION-FRAME", eventTriggered.Name.LocalName);
            Assert.Equal("NOMINAL", eventTriggered.Element(Ns + "SUBSTITUTION-TYPE").Value);
            Assert.Equal(new[] { "/Lin/SlaveFrame" }, Conversion.Refs(eventTriggered, "FRAME-REFS"));
        }

        [Fact]
        public void ScheduleTablesMoveToTheClusterAndApplicationEntriesGiveRelativeTimings()
        {
            Conversion run = Conversion.Run("lin.arxml");

            // Moving the tables must not produce any record of a load that was not applied.
            Assert.Empty(run.RecordsOf(ErrorId.DataServerLoadNotApplied));
            // A normal table keeps a continuous run mode, and a diagnostic table runs once.
            Assert.Equal("CONTINOUS", run.Value(Cluster + "/NormalTable", "RUN-MODE"));
            Assert.Equal("ONCE", run.Value(Cluster + "/DiagTable", "RUN-MODE"));
            // The table is moved, not copied, so nothing remains under the channel.
            Assert.Null(run.Find(Channel + "/NormalTable"));

            // One timing per application entry; a frame triggering in two tables gets two.
            XElement[] timings = Children(run.Find(Channel + "/MasterFrameTr"), "RELATIVELY-SCHEDULED-TIMINGS", "RELATIVELY-SCHEDULED-TIMING");
            Assert.Equal(2, timings.Length);
            // The entry's delay and position are carried into the timing, and SCHEDULE-TABLE-REF
            // points to the table's new path under the cluster.
            Assert.Equal("0.01", timings[0].Element(Ns + "DELAY").Value);
            Assert.Equal("1", timings[0].Element(Ns + "POSITION-IN-TABLE").Value);
            Assert.Equal(Cluster + "/NormalTable", timings[0].Element(Ns + "SCHEDULE-TABLE-REF").Value);
            // The second timing belongs to the diagnostic table, giving the ordering NormalTable
            // then DiagTable.
            Assert.Equal(Cluster + "/DiagTable", timings[1].Element(Ns + "SCHEDULE-TABLE-REF").Value);

            // The ASSIGN-FRAME-ID and UNASSIGN-FRAME-ID entries are read but give no timing.
            Assert.Equal(3, run.Output.Descendants(Ns + "RELATIVELY-SCHEDULED-TIMING").Count());
        }

        [Fact]
        public void LinMasterKeepsTimeBaseAndLinSlaveEcuIsRemovedWithItsConnectors()
        {
            Conversion run = Conversion.Run("lin.arxml");

            // The master controller becomes LIN-MASTER and keeps its time base and jitter.
            XElement controller = run.Find("/Lin/Master/MasterCtrl");
            Assert.Equal("LIN-MASTER", controller.Name.LocalName);
            Assert.Equal("0.005", controller.Element(Ns + "TIME-BASE").Value);
            Assert.Equal("0.0001", controller.Element(Ns + "TIME-BASE-JITTER").Value);
            // The master's connector stays a generic COMMUNICATION-CONNECTOR that links back to
            // the controller.
            XElement connector = run.Find("/Lin/Master/MasterConn");
            Assert.Equal("COMMUNICATION-CONNECTOR", connector.Name.LocalName);
            Assert.Equal("/Lin/Master/MasterCtrl", connector.Element(Ns + "COMM-CONTROLLER-REF").Value);

            // Both slave ECUs are gone, together with their connectors.
            Assert.Null(run.Find("/Lin/Slave"));
            Assert.Null(run.Find("/Lin/TwinSlave"));
            // The channel's links to the slave connectors are not recorded, so none is left unresolved,
            // and the system refers to the master alone.
            Assert.Empty(run.RecordsOf(ErrorId.EEC_GUI_EcuParamTrans_25));
            Assert.Equal(new[] { "/Lin/Master" }, Conversion.Refs(run.Find("/Lin/LinSystem"), "FIBEX-ELEMENT-REFS"));
        }

        [Fact]
        public void LinTpConnectionGivesTpChannelAndNodesWithAddressesAndConnectors()
        {
            Conversion run = Conversion.Run("lin.arxml");

            // The first TP channel runs from the master node to the slave node and carries the
            // SDU, the data PDU, the flow control PDU and the shared broadcast address.
            XElement tpChannel = Children(run.Find(Channel), "TP-CHANNELS", "LIN-TP-CHANNEL")[0];
            Assert.Equal(Channel + "/MasterNode", tpChannel.Element(Ns + "SOURCE-REF").Value);
            Assert.Equal(new[] { Channel + "/SlaveNode" }, Conversion.Refs(tpChannel, "TARGET-REFS"));
            Assert.Equal("/Lin/DiagSdu", tpChannel.Element(Ns + "LIN-TP-N-SDU-REF").Value);
            Assert.Equal("/Lin/TpData", tpChannel.Element(Ns + "DATA-PDU-REF").Value);
            Assert.Equal("/Lin/TpFlow", tpChannel.Element(Ns + "FLOW-CONTROL-REF").Value);
            Assert.Equal(Channel + "/BroadcastAddr", tpChannel.Element(Ns + "MULTICAST-REF").Value);
            // The broadcast address has value 127.
            Assert.Equal("127", run.Value(Channel + "/BroadcastAddr", "TP-ADDRESS"));

            // The master node is tied to its address and to the master's connector. The slave node
            // gets an address reference even though the slave ECU is removed.
            Assert.Equal("1", run.Value(Channel + "/MasterAddr", "TP-ADDRESS"));
            Assert.Equal(Channel + "/MasterAddr", run.Value(Channel + "/MasterNode", "TP-ADDRESS-REF"));
            Assert.Equal("/Lin/Master/MasterConn", run.Find(Channel + "/MasterNode").Element(Ns + "CONNECTOR-REFS").Value);
            Assert.Equal(Channel + "/SlaveAddr", run.Value(Channel + "/SlaveNode", "TP-ADDRESS-REF"));
            // No unresolved-reference records are expected from the TP links.
            Assert.Empty(run.RecordsOf(ErrorId.EEC_GUI_EcuParamTrans_24));
        }

        [Fact]
        public void ConnectionWithoutTransmitterConnectorTakesReceiverChannelAndSharesNodesAndMulticast()
        {
            Conversion run = Conversion.Run("lin.arxml");

            // The second connection is the reverse direction, from slave to master. It reuses the
            // same nodes and the same multicast address.
            XElement tpChannel = Children(run.Find(Channel), "TP-CHANNELS", "LIN-TP-CHANNEL")[1];
            Assert.Equal(Channel + "/SlaveNode", tpChannel.Element(Ns + "SOURCE-REF").Value);
            Assert.Equal(new[] { Channel + "/MasterNode" }, Conversion.Refs(tpChannel, "TARGET-REFS"));
            Assert.Equal(Channel + "/BroadcastAddr", tpChannel.Element(Ns + "MULTICAST-REF").Value);

            // Nodes and the multicast address are created once per channel.
            Assert.Equal(2, Children(run.Find(Channel), "TP-NODES", "LIN-TP-NODE").Length);
            // There are three addresses, MasterAddr, SlaveAddr and BroadcastAddr, one each even
            // though two connections use them.
            Assert.Equal(3, Children(run.Find(Channel), "TP-ADDRESSS", "TP-ADDRESS").Length);
            // Sharing nodes and addresses means no short name is created twice.
            Assert.Empty(run.RecordsOf(ErrorId.NonUniqueShortName));
        }
    }
}
