/*
 * Converts a LIN TP configuration from the source model into TP channels, nodes and addresses
 * under the target model's physical channels. VisitLinTpConfig works in two phases. First it maps
 * each connection to the physical channel that its transmitter's connector leads to, or else the
 * channel of one of its receivers' connectors. Then, for each mapped connection, it creates a LIN
 * TP channel, fills it through LinTpConnectionVisitor and adds references to its transmitter and
 * receivers. HandleLinTpNode copies a node and its address once per channel, tracked in
 * m_nodesOnPhysicalChannel, while the two Create methods only register path references with
 * ImportCheck. Connections whose nodes reach no known channel are not converted.
 */
using System;
using System.Collections.Generic;
using System.Text;
using GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using DSI = GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    /// <summary>
    /// See the class documentation of base class <see cref="FibexElementVisitor"/>
    /// </summary>
    internal class LinTpConfigVisitor : FibexElementVisitor
    {
        /// <summary>
        /// Filled by the first phase and read by the second. A connection is added only once, so
        /// the first channel found for it is kept, and the transmitter is checked before any
        /// receiver.
        /// </summary>
        private Dictionary<ILinTpConnection, DSI.IPhysicalChannel> m_connection2ChannelMapping;

        /// <summary>
        /// Per physical channel, holds the AsrPaths of the source nodes already copied there; it is
        /// used as a set, and the int is always 1. A node shared by several connections on one
        /// channel is copied once, yet each connection still gets its own source or target
        /// reference to it.
        /// </summary>
        private Dictionary<DSI.IPhysicalChannel, Dictionary<String, int>> m_nodesOnPhysicalChannel;

        public LinTpConfigVisitor(ImportCheck importCheck, DSI.IARObject owner, DSI.IFibexElement element)
            : base(importCheck, owner, element)
        {
            m_connection2ChannelMapping = new Dictionary<ILinTpConnection, DSI.IPhysicalChannel>();
            m_nodesOnPhysicalChannel = new Dictionary<DSI.IPhysicalChannel, Dictionary<string, int>>();
        }

        public override void VisitLinTpConfig(GenTool_CsDataServerDomAsr4.Iface.ILinTpConfig obj)
        {
            #region foreach (ILinTpConnection lintpConnection in obj.TpConnectionList)
            foreach (ILinTpConnection lintpConnection in obj.TpConnectionList)
            {
                // search for communication cluster:
                if (lintpConnection.TransmitterSpecified)
                {
                    ILinTpNode linTpNode = lintpConnection.Transmitter.Object;
                    if (linTpNode.ConnectorSpecified)
                    {
                        ICommunicationConnector communicationConnector = linTpNode.Connector.Object;

                        // The connector is looked up in the target model by the source connector's
                        // path; a missing or wrongly typed element leaves the connection unmapped
                        // through this node.
                        DSI.IARObject o = ImportCheck.Model.GetElement(communicationConnector.AsrPath);

                        if (null != o)
                        {
                            DSI.ICommunicationConnector communicationConnector3 = o as DSI.ICommunicationConnector;

                            if (null != communicationConnector3)
                            {
                                // Scans the target channels for the one the connector points to;
                                // only the channel object is compared, and the dictionary key is
                                // not used.
                                foreach (KeyValuePair<string, DSI.IPhysicalChannel> item in ImportCheck.Model.PhysicalChannels)
                                {
                                    DSI.IPhysicalChannel channel = item.Value;
                                    if (communicationConnector3.ChannelSpecified && channel.Equals(communicationConnector3.Channel.Object))
                                    {
                                        if (!m_connection2ChannelMapping.ContainsKey(lintpConnection))
                                        {
                                            m_connection2ChannelMapping.Add(lintpConnection, channel);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Receivers are checked even when the transmitter already gave a channel; the
                // ContainsKey check keeps the earlier mapping, and the scan over channels stops at
                // the first match either way.
                foreach (ILinTpNode_Ref receiverRef in lintpConnection.ReceiverList)
                {
                    ILinTpNode linTpNode = receiverRef.Object;
                    if (linTpNode.ConnectorSpecified)
                    {
                        ICommunicationConnector communicationConnector = linTpNode.Connector.Object;

                        DSI.IARObject o = ImportCheck.Model.GetElement(communicationConnector.AsrPath);

                        if (null != o)
                        {
                            DSI.ICommunicationConnector communicationConnector3 = o as DSI.ICommunicationConnector;

                            if (null != communicationConnector3)
                            {
                                foreach (KeyValuePair<string, DSI.IPhysicalChannel> item in ImportCheck.Model.PhysicalChannels)
                                {
                                    DSI.IPhysicalChannel channel = item.Value;
                                    if (communicationConnector3.ChannelSpecified && channel.Equals(communicationConnector3.Channel.Object))
                                    {
                                        if (!m_connection2ChannelMapping.ContainsKey(lintpConnection))
                                        {
                                            m_connection2ChannelMapping.Add(lintpConnection, channel);
                                            break;
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            #endregion
            #region foreach (KeyValuePair<ILinTpConnection, DSI.IPhysicalChannel> element in m_connection2ChannelMapping)
            foreach (KeyValuePair<ILinTpConnection, DSI.IPhysicalChannel> element in m_connection2ChannelMapping)
            {
                ILinTpConnection LinTpConnection = element.Key;
                DSI.IPhysicalChannel physicalChannel = element.Value;
                // One new LIN TP channel is created for each mapped connection, and the physical
                // channel is passed to LinTpConnectionVisitor as its owner.
                DSI.ILinTpChannel linTpChannel3 = physicalChannel.AddNewTpChannelAsLinTpChannel();
                IARObjectVisitor visitor = new LinTpConnectionVisitor(this.ImportCheck, physicalChannel, linTpChannel3);
                LinTpConnection.Accept(visitor);

                if (LinTpConnection.TransmitterSpecified)
                {
                    ILinTpNode LinTpNode = LinTpConnection.Transmitter.Object;
                    // Creates the node set for this channel on first use, so that TryGetValue
                    // below always succeeds.
                    if (!m_nodesOnPhysicalChannel.ContainsKey(physicalChannel))
                    {
                        m_nodesOnPhysicalChannel.Add(physicalChannel, new Dictionary<String, int>());
                    }

                    Dictionary<String, int> nodes = null;
                    if (m_nodesOnPhysicalChannel.TryGetValue(physicalChannel, out nodes))
                    {
                        // The node must be copied before the references below are built, because
                        // CreateTpAddressReference looks the copy up in the model by its
                        // channel-relative path.
                        if (!nodes.ContainsKey(LinTpNode.AsrPath))
                        {
                            this.HandleLinTpNode(physicalChannel, LinTpNode);
                            nodes.Add(LinTpNode.AsrPath, 1);
                        }
                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormat("{0}/{1}", physicalChannel.AsrPath, LinTpConnection.Transmitter.Object.ShortName);

                        // The transmitter is referenced from the LIN TP channel with role eSource;
                        // channel "/Clu/Lin1" and transmitter "Master" give "/Clu/Lin1/Master".
                        ImportCheck.AddReference(sb.ToString(), typeof(DSI.ILinTpNode), linTpChannel3, new LinTpConnectionChannelAssociationRole(LinTpConnectionChannelAssociationRoleEnum.eSource));

                        if (LinTpConnection.Transmitter.Object.TpAddressSpecified)
                        {
                            ITpAddress tpAddress4 = LinTpConnection.Transmitter.Object.TpAddress.Object;
                            // Runs whether the node was copied just now or by an earlier
                            // connection.
                            this.CreateTpAddressReference(LinTpNode, physicalChannel, tpAddress4);
                        }

                        if (LinTpConnection.MulticastSpecified)
                        {
                            // Accept above has already let LinTpConnectionVisitor create the
                            // multicast address under this channel if it was not there yet.
                            this.CreateMulticastReference(LinTpConnection, physicalChannel, linTpChannel3);
                        }
                    }
                }

                // Receivers are handled like the transmitter but referenced with role eTarget, and
                // the multicast reference is registered again for each receiver.
                foreach (ILinTpNode_Ref receiverRef in LinTpConnection.ReceiverList)
                {
                    ILinTpNode LinTpNode = receiverRef.Object;
                    if (!m_nodesOnPhysicalChannel.ContainsKey(physicalChannel))
                    {
                        m_nodesOnPhysicalChannel.Add(physicalChannel, new Dictionary<String, int>());
                    }

                    Dictionary<String, int> nodes = null;
                    if (m_nodesOnPhysicalChannel.TryGetValue(physicalChannel, out nodes))
                    {
                        if (!nodes.ContainsKey(LinTpNode.AsrPath))
                        {
                            this.HandleLinTpNode(physicalChannel, LinTpNode);
                            nodes.Add(LinTpNode.AsrPath, 1);
                        }
                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormat("{0}/{1}", physicalChannel.AsrPath, LinTpNode.ShortName);

                        ImportCheck.AddReference(sb.ToString(), typeof(DSI.ILinTpNode), linTpChannel3, new LinTpConnectionChannelAssociationRole(LinTpConnectionChannelAssociationRoleEnum.eTarget));

                        if (LinTpNode.TpAddressSpecified)
                        {
                            ITpAddress tpAddress4 = LinTpNode.TpAddress.Object;
                            this.CreateTpAddressReference(LinTpNode, physicalChannel, tpAddress4);
                        }

                        if (LinTpConnection.MulticastSpecified)
                        {
                            this.CreateMulticastReference(LinTpConnection, physicalChannel, linTpChannel3);
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Creates a new target node under the channel and fills it from the source node through
        /// LinTpNodeVisitor, which also registers the node's address and connector references.
        /// Callers guard with m_nodesOnPhysicalChannel, so this runs once per node and channel.
        /// </summary>
        private void HandleLinTpNode(DSI.IPhysicalChannel physicalChannel3, ILinTpNode linTpNode4)
        {
            DSI.ILinTpNode linTpNode3 = physicalChannel3.AddNewTpNodeAsLinTpNode();
            IARObjectVisitor visitor = new LinTpNodeVisitor(this.ImportCheck, physicalChannel3, linTpNode3);
            linTpNode4.Accept(visitor);

            // An address shared by two nodes on one channel is created once, with the first node.
            if (linTpNode4.TpAddressSpecified && ImportCheck.Model.GetElement(string.Format("{0}/{1}", physicalChannel3.AsrPath, linTpNode4.TpAddress.Object.ShortName)) == null)
            {
                ITpAddress tpAddress4 = linTpNode4.TpAddress.Object;
                // TpAddressVisitor fills the new address with the identifiable data and value of
                // the source address, placing it where the lookup above found nothing.
                DSI.ITpAddress tpAddress3 = physicalChannel3.AddNewTpAddress();
                IARObjectVisitor visitor2 = new TpAddressVisitor(this.ImportCheck, physicalChannel3, tpAddress3);
                // A node's address is copied only together with the node.
                tpAddress4.Accept(visitor2);
            }
        }

        /// <summary>
        /// Looks up the target node copied for linTpNode4 at the channel path plus the node's short
        /// name. If a LIN TP node is found there, it references the address at the channel path
        /// plus the address short name; otherwise nothing is registered.
        /// </summary>
        private void CreateTpAddressReference(ILinTpNode linTpNode4, DSI.IPhysicalChannel physicalChannel3, ITpAddress tpAddress4)
        {
            StringBuilder sbLinTpNodeAsrPath = new StringBuilder();
            sbLinTpNodeAsrPath.AppendFormat("{0}/{1}", physicalChannel3.AsrPath, linTpNode4.ShortName);
            DSI.IIdentifiable identifiable = ImportCheck.Model.GetElement(sbLinTpNodeAsrPath.ToString());
            DSI.ILinTpNode linTpNode3 = identifiable as DSI.ILinTpNode;

            if (null != linTpNode3)
            {
                StringBuilder sbTpAddressAsrPath = new StringBuilder();
                sbTpAddressAsrPath.AppendFormat("{0}/{1}", physicalChannel3.AsrPath, tpAddress4.ShortName);
                ImportCheck.AddReference(sbTpAddressAsrPath.ToString(), typeof(DSI.ITpAddress), linTpNode3);
            }
        }

        /// <summary>
        /// References the connection's multicast address from the LIN TP channel by its
        /// channel-relative path. Callers invoke it only when MulticastSpecified is true, since
        /// Multicast.Object is read without a check.
        /// </summary>
        private void CreateMulticastReference(ILinTpConnection linTpConnection4, DSI.IPhysicalChannel physicalChannel3, DSI.ILinTpChannel linTpChannel3)
        {
            ITpAddress tpAddress4 = linTpConnection4.Multicast.Object;
            StringBuilder sbTpAddressAsrPath = new StringBuilder();
            sbTpAddressAsrPath.AppendFormat("{0}/{1}", physicalChannel3.AsrPath, tpAddress4.ShortName);
            ImportCheck.AddReference(sbTpAddressAsrPath.ToString(), typeof(DSI.ITpAddress), linTpChannel3);
        }

    }
}
