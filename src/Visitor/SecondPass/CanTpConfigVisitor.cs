/*
 * Converts the CAN transport-protocol configuration into the data-server model in two stages.
 * VisitCanTpConfig first ties each connection to the model physical channel reached through its
 * transmitter's or a receiver's communication connector. Then, for each tied connection, it adds a
 * CanTp connection channel on that physical channel and fills it through CanTpConnectionVisitor.
 * Nodes and their TP addresses are created once per physical channel through HandleCanTpNode,
 * tracked in m_nodesOnPhysicalChannel. The connection channel, nodes, TP addresses and multicast
 * address are linked by path-based references registered with ImportCheck; both maps live on the
 * instance, so they carry over between calls on it.
 */
namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Text;
  using GenTool_CsDataServerBase;
  using GenTool_CsDataServerDomAsr;
  using GenTool_CsDataServerDomAsr4.Iface;
  using Vector.VelroNo.EcuExConverter.DataServer.Model;
  using IArObject = GenTool_CsDataServerDomAsr.Iface.IARObject;
  using IFibexElement = GenTool_CsDataServerDomAsr.Iface.IFibexElement;


  /// <summary>
  /// Visits CanTpConfig objects
  /// </summary>
  internal class CanTpConfigVisitor : FibexElementVisitor
  {
    /// <summary>
    /// This dictionary is used to find the physical channel for a given CanTpConnection
    /// </summary>
    private Dictionary<ICanTpConnection, GenTool_CsDataServerDomAsr.Iface.IPhysicalChannel> m_connection2ChannelMapping;

    /// <summary>
    /// This dictionary is used to find node for a certain Physical Channel
    /// The key for the inner Dictionary is the AUTOSAR path of the CanTpNode.
    /// </summary>
    private Dictionary<GenTool_CsDataServerDomAsr.Iface.IPhysicalChannel, Dictionary<string, int>> m_nodesOnPhysicalChannel;

    /// <summary>
    /// Creates an instance of CanTpConfigVisitor
    /// </summary>
    /// <param name="importCheck"></param>
    /// <param name="owner"></param>
    /// <param name="element"></param>
    public CanTpConfigVisitor(ImportCheck importCheck, IArObject owner, IFibexElement element)
      : base(importCheck, owner, element)
    {
      // Both maps start empty and are filled only by VisitCanTpConfig; a connection is converted
      // only if it gets an entry in the first map.
      m_connection2ChannelMapping = new Dictionary<ICanTpConnection, GenTool_CsDataServerDomAsr.Iface.IPhysicalChannel>();
      m_nodesOnPhysicalChannel = new Dictionary<GenTool_CsDataServerDomAsr.Iface.IPhysicalChannel, Dictionary<string, int>>();
    }

    //---------------------------------------------------------------------

    /// <summary>
    /// Visits ICanTpConfig objects
    /// </summary>
    /// <param name="obj"></param>
    public override void VisitCanTpConfig(ICanTpConfig obj)
    {
      // First stage: find a physical channel for each connection. A connection whose transmitter
      // and receivers all lack a resolvable connector channel gets no entry and is not converted
      // at all.
      foreach (ICanTpConnection tpConnection in obj.TpConnectionList)
      {
        if (tpConnection.TransmitterSpecified)
        {
          ICanTpNode transmitter = tpConnection.Transmitter.Object;
          if (transmitter.ConnectorSpecified)
          {
            ICommunicationConnector connector = transmitter.Connector.Object;
            // The source connector is resolved by its AUTOSAR path to the element already in the
            // model; a missing element, or one that is not a communication connector, skips the
            // transmitter.
            GenTool_CsDataServerDomAsr.Iface.IIdentifiable connectorElement = ImportCheck.Model.GetElement(connector.AsrPath);
            if (connectorElement != null)
            {
              GenTool_CsDataServerDomAsr.Iface.ICommunicationConnector dsConnector = connectorElement as GenTool_CsDataServerDomAsr.Iface.ICommunicationConnector;
              if (dsConnector != null)
              {
                // A linear scan over all model physical channels finds the one the connector
                // points to by Equals; if the connector has no specified channel, nothing matches.
                foreach (KeyValuePair<string, GenTool_CsDataServerDomAsr.Iface.IPhysicalChannel> dsChannelPair in ImportCheck.Model.PhysicalChannels)
                {
                  GenTool_CsDataServerDomAsr.Iface.IPhysicalChannel dsChannel = dsChannelPair.Value;
                  if (dsConnector.ChannelSpecified && dsChannel.Equals(dsConnector.Channel.Object))
                  {
                    // The transmitter is checked before the receivers, so its channel wins when
                    // the transmitter and a receiver sit on different channels; later matches are
                    // ignored.
                    if (!m_connection2ChannelMapping.ContainsKey(tpConnection))
                    {
                      m_connection2ChannelMapping.Add(tpConnection, dsChannel);
                    }
                  }
                }
              }
            }
          }
        }

        // Receivers are looked up the same way and add an entry only if none exists yet; the first
        // channel match ends the scan for that receiver either way.
        foreach (ICanTpNode_Ref recieverRef in tpConnection.ReceiverList)
        {
          ICanTpNode reciever = recieverRef.Object;
          if (reciever.ConnectorSpecified)
          {
            ICommunicationConnector connector = reciever.Connector.Object;
            GenTool_CsDataServerDomAsr.Iface.IIdentifiable connectorElement = ImportCheck.Model.GetElement(connector.AsrPath);
            if (connectorElement != null)
            {
              GenTool_CsDataServerDomAsr.Iface.ICommunicationConnector dsConnector = connectorElement as GenTool_CsDataServerDomAsr.Iface.ICommunicationConnector;
              if (dsConnector != null)
              {
                foreach (KeyValuePair<string, GenTool_CsDataServerDomAsr.Iface.IPhysicalChannel> dsChannelPair in ImportCheck.Model.PhysicalChannels)
                {
                  GenTool_CsDataServerDomAsr.Iface.IPhysicalChannel dsChannel = dsChannelPair.Value;

                  if (dsConnector.ChannelSpecified && dsChannel.Equals(dsConnector.Channel.Object))
                  {
                    if (!m_connection2ChannelMapping.ContainsKey(tpConnection))
                    {
                      m_connection2ChannelMapping.Add(tpConnection, dsChannel);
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

      //Parse the collected informations
      foreach (KeyValuePair<ICanTpConnection, GenTool_CsDataServerDomAsr.Iface.IPhysicalChannel> entry in m_connection2ChannelMapping)
      {
        // Second stage: each mapped connection gets its own new CanTp connection channel on its
        // physical channel.
        ICanTpConnection tpConnection = entry.Key;
        GenTool_CsDataServerDomAsr.Iface.IPhysicalChannel dsCPhysicalChannel = entry.Value;
        GenTool_CsDataServerDomAsr.Iface.ICanTpConnectionChannel dsTPChannelContainingConnection = dsCPhysicalChannel.AddNewTpChannelAsCanTpConnectionChannel();

        //Create TPconnection
        IARObjectVisitor tpConnectionVisitor = new CanTpConnectionVisitor(ImportCheck, dsCPhysicalChannel, dsTPChannelContainingConnection);
        // The connection visitor runs before any references are built. With the physical channel
        // as owner, it also creates the multicast TP address that CreateMulticastReference later
        // points to.
        tpConnection.Accept(tpConnectionVisitor);

        //Handle TPNodes
        if (tpConnection.TransmitterSpecified)
        {
          ICanTpNode transmitterCanTpNode = tpConnection.Transmitter.Object;
          // The inner dictionary serves as a set of node AUTOSAR paths already converted on this
          // channel; the stored value is always 1.
          if (!m_nodesOnPhysicalChannel.ContainsKey(dsCPhysicalChannel))
          {
            m_nodesOnPhysicalChannel.Add(dsCPhysicalChannel, new Dictionary<string, int>());
          }

          Dictionary<string, int> nodeDict = null;
          if (m_nodesOnPhysicalChannel.TryGetValue(dsCPhysicalChannel, out nodeDict))
          {
            // A node shared by several connections on the same channel is converted only once. For
            // example, a transmitter used by two connections on one channel triggers
            // HandleCanTpNode for the first connection only, while both connection channels still
            // get a source reference.
            if (!nodeDict.ContainsKey(transmitterCanTpNode.AsrPath))
            {
              HandleCanTpNode(dsCPhysicalChannel, transmitterCanTpNode);
              nodeDict.Add(transmitterCanTpNode.AsrPath, 1);
            }

            StringBuilder builder = new StringBuilder();
            // The reference targets the node by channel path plus node short name; for example,
            // channel '/Net/Can1' and node 'Tester' give '/Net/Can1/Tester'. The role eSource
            // marks the transmitter.
            builder.AppendFormat("{0}/{1}", dsCPhysicalChannel.AsrPath, tpConnection.Transmitter.Object.ShortName);
            ImportCheck.AddReference(builder.ToString(), typeof(GenTool_CsDataServerDomAsr.Iface.ICanTpNode), dsTPChannelContainingConnection, new CanTpConnectionChannelAssociationRole(CanTpConnectionChannelAssociationRoleEnum.eSource));

            // The address reference is added for every connection, not just when the node is first
            // converted.
            if (tpConnection.Transmitter.Object.TpAddressSpecified)
            {
              ICanTpAddress adress = tpConnection.Transmitter.Object.TpAddress.Object;
              CreateTpAddressReference(transmitterCanTpNode, dsCPhysicalChannel, adress);
            }

            // CreateMulticastReference dereferences the multicast address without its own check,
            // so it is only called behind MulticastSpecified.
            if (tpConnection.MulticastSpecified)
            {
              CreateMulticastReference(tpConnection, dsCPhysicalChannel, dsTPChannelContainingConnection);
            }
          }
        }

        // Receivers follow the same steps as the transmitter, with role eTarget; receiver entries
        // are processed even when no transmitter is specified.
        foreach (ICanTpNode_Ref receiverRef in tpConnection.ReceiverList)
        {
          ICanTpNode receiverTpNode = receiverRef.Object;
          if (!m_nodesOnPhysicalChannel.ContainsKey(dsCPhysicalChannel))
          {
            m_nodesOnPhysicalChannel.Add(dsCPhysicalChannel, new Dictionary<string, int>());
          }

          Dictionary<string, int> nodeDict = null;
          if (m_nodesOnPhysicalChannel.TryGetValue(dsCPhysicalChannel, out nodeDict))
          {
            if (!nodeDict.ContainsKey(receiverTpNode.AsrPath))
            {
              HandleCanTpNode(dsCPhysicalChannel, receiverTpNode);
              nodeDict.Add(receiverTpNode.AsrPath, 1);
            }

            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("{0}/{1}", dsCPhysicalChannel.AsrPath, receiverTpNode.ShortName);

            ImportCheck.AddReference(builder.ToString(), typeof(GenTool_CsDataServerDomAsr.Iface.ICanTpNode), dsTPChannelContainingConnection, new CanTpConnectionChannelAssociationRole(CanTpConnectionChannelAssociationRoleEnum.eTarget));

            if (receiverTpNode.TpAddressSpecified)
            {
              ICanTpAddress adress = receiverTpNode.TpAddress.Object;
              CreateTpAddressReference(receiverTpNode, dsCPhysicalChannel, adress);
            }

            if (tpConnection.MulticastSpecified)
            {
              CreateMulticastReference(tpConnection, dsCPhysicalChannel, dsTPChannelContainingConnection);
            }
          }
        }
      }
    }

    //---------------------------------------------------------------------

    /// <summary>
    /// Executes the handling of an ICanTpNode
    /// </summary>
    /// <param name="physicalChannel"></param>
    /// <param name="canTpNode"></param>
    private void HandleCanTpNode(GenTool_CsDataServerDomAsr.Iface.IPhysicalChannel physicalChannel, ICanTpNode canTpNode)
    {
      // Adds a new node to the channel and lets CanTpNodeVisitor fill it from the source node;
      // this runs only the first time a node path is seen on that channel.
      GenTool_CsDataServerDomAsr.Iface.ICanTpNode tpNode = physicalChannel.AddNewTpNodeAsCanTpNode();

      IARObjectVisitor nodeVisitor = new CanTpNodeVisitor(ImportCheck, physicalChannel, tpNode);
      canTpNode.Accept(nodeVisitor);

      //Create TPnode adresses and references
      if (canTpNode.TpAddressSpecified)
      {
        ICanTpAddress tpadress = canTpNode.TpAddress.Object;
        // An address shared by several nodes becomes one TP address on each physical channel it
        // is used on.
        if (ImportCheck.Model.GetElement(string.Format("{0}/{1}", physicalChannel.AsrPath, tpadress.ShortName)) == null)
        {
          // The new address takes the source address's short name and is registered with
          // ImportCheck under its AUTOSAR path before CanTpAddressVisitor fills in its content.
          GenTool_CsDataServerDomAsr.Iface.ITpAddress dsAdress = physicalChannel.AddNewTpAddress();
          dsAdress.ShortName = tpadress.ShortName;
          ImportCheck.AddReferrable(dsAdress, dsAdress.AsrPath);

          IARObjectVisitor adressVisitor = new CanTpAddressVisitor(ImportCheck, physicalChannel, dsAdress);
          tpadress.Accept(adressVisitor);
        }
      }
    }

    //---------------------------------------------------------------------

    /// <summary>
    /// Create a reference between the TpAddress and a CanTpNode (the transmitter or a receiver)
    /// </summary>
    /// <param name="canTpNode"></param>
    /// <param name="physicalChannel"></param>
    /// <param name="canTpAddress"></param>
    private void CreateTpAddressReference(ICanTpNode canTpNode, GenTool_CsDataServerDomAsr.Iface.IPhysicalChannel physicalChannel, ICanTpAddress canTpAddress)
    {
      StringBuilder builder;
      builder = new StringBuilder();
      builder.AppendFormat("{0}/{1}", physicalChannel.AsrPath, canTpNode.ShortName);
      // The converted node is found by the same channel-path-plus-short-name pattern used for the
      // node references; if no such node exists in the model, no address reference is added.
      GenTool_CsDataServerDomAsr.Iface.IIdentifiable element = ImportCheck.Model.GetElement(builder.ToString());
      GenTool_CsDataServerDomAsr.Iface.ICanTpNode dsCanTpNode = element as GenTool_CsDataServerDomAsr.Iface.ICanTpNode;
      if (dsCanTpNode != null)
      {
        builder = new StringBuilder();
        // The address is expected under the same channel as the node, where the node's handling
        // created it.
        builder.AppendFormat("{0}/{1}", physicalChannel.AsrPath, canTpAddress.ShortName);
        // This reference carries no association role, unlike the node references on the connection
        // channel.
        ImportCheck.AddReference(builder.ToString(), typeof(GenTool_CsDataServerDomAsr.Iface.ITpAddress), dsCanTpNode);
      }
    }

    //---------------------------------------------------------------------

    /// <summary>
    /// Create a reference for multicast address
    /// </summary>
    /// <param name="canTpConnection"></param>
    /// <param name="physicalChannel"></param>
    /// <param name="canTpConnectionChannel"></param>
    private void CreateMulticastReference(ICanTpConnection canTpConnection, GenTool_CsDataServerDomAsr.Iface.IPhysicalChannel physicalChannel, GenTool_CsDataServerDomAsr.Iface.ICanTpConnectionChannel canTpConnectionChannel)
    {
      //target reference is the TP address of the channel address-> create reference
      ICanTpAddress multicast = canTpConnection.Multicast.Object;
      StringBuilder builder;

      builder = new StringBuilder();
      // The target path is the physical channel path plus the multicast address short name, the
      // place where CanTpConnectionVisitor creates that address; the reference is attached to the
      // connection channel without a role.
      builder.AppendFormat("{0}/{1}", physicalChannel.AsrPath, multicast.ShortName);

      ImportCheck.AddReference(builder.ToString(), typeof(GenTool_CsDataServerDomAsr.Iface.ITpAddress), canTpConnectionChannel);
    }
  }
}
