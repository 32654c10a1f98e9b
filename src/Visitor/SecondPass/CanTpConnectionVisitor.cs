/*
 * Copies one source CAN TP connection onto a data-server CanTp connection channel that the caller
 * has already created. VisitCanTpConnection first applies the generic object handling and hands
 * channel-level settings to CanTpChannelVisitor. It then copies each optional attribute only when
 * its Specified flag is set and resolves the PDU references by path. Finally it sets multicast
 * addressing, creating the multicast TP address on the owning physical channel when it is not
 * there yet.
 */
namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
  using System;
  using System.Linq;
  using GenTool_CsDataServerBase;
  using GenTool_CsDataServerDomAsr;
  using GenTool_CsDataServerDomAsr4.Iface;
  using Vector.VelroNo.EcuExConverter.DataServer.Model;
  using IArObject = GenTool_CsDataServerDomAsr.Iface.IARObject;

  

  /// <summary>
  /// Visits ICanTpConnection
  /// </summary>
  internal sealed class CanTpConnectionVisitor : ARObjectVisitor
  {
    /// <summary>
    /// Stores the CanTpConnectionChannel
    /// </summary>
    private GenTool_CsDataServerDomAsr.Iface.ICanTpConnectionChannel m_canTpConnectionChannel;

    /// <summary>
    /// Creates a new instance of CanTpConnectionVisitor
    /// </summary>
    /// <param name="importCheck"></param>
    /// <param name="owner"></param>
    /// <param name="element"></param>
    public CanTpConnectionVisitor(ImportCheck importCheck, IArObject owner, GenTool_CsDataServerDomAsr.Iface.ICanTpConnectionChannel element)
      : base(importCheck, owner, element)
    {
      // The element is kept in its own typed property so the visit can set connection-channel
      // attributes and pass the channel on to CanTpChannelVisitor.
      CanTpConnectionChannel3 = element;
    }

    /// <summary>
    /// Gets or sets the CanTpConnectionChannel3
    /// </summary>
    private GenTool_CsDataServerDomAsr.Iface.ICanTpConnectionChannel CanTpConnectionChannel3
    {
      get { return m_canTpConnectionChannel; }
      set { m_canTpConnectionChannel = value; }
    }


    /// <summary>
    /// Visits ICanTpConnection objects
    /// </summary>
    /// <param name="obj"></param>
    public override void VisitCanTpConnection(ICanTpConnection obj)
    {
      VisitARObject(obj);
      if (obj.CanTpChannelSpecified)
      {
        // The channel visitor gets no owner or element of its own and writes into the same
        // connection channel through the property set on the next line, so that assignment must
        // come before Accept.
        CanTpChannelVisitor visitor = new CanTpChannelVisitor(ImportCheck, null, null);
        visitor.CanTpConnectionChannel3 = CanTpConnectionChannel3;
        obj.CanTpChannel.Object.Accept(visitor);
      }

      if (obj.AddressingFormatSpecified)
      {
        CanTpConnectionChannel3.AddressingFormatSpecified = true;
        // The enumerations do not map by name: source extended becomes mixed, normal stays normal,
        // and base becomes extended. Any other source value leaves the target format unchanged
        // although its specified flag is already set.
        switch (obj.AddressingFormat)
        {
          case CanTpAddressingFormatType.eCANADDRESSINGFORMATTYPEEXTENDED:
            CanTpConnectionChannel3.AddressingFormat = GenTool_CsDataServerDomAsr.Iface.CanTpAddressingFormatType.CANADDRESSINGFORMATTYPEMIXED;
            break;
          case CanTpAddressingFormatType.eCANADDRESSINGFORMATTYPENORMAL:
            CanTpConnectionChannel3.AddressingFormat = GenTool_CsDataServerDomAsr.Iface.CanTpAddressingFormatType.CANADDRESSINGFORMATTYPENORMAL;
            break;
          case CanTpAddressingFormatType.eCANADDRESSINGFORMATTYPEBASE:
            CanTpConnectionChannel3.AddressingFormat = GenTool_CsDataServerDomAsr.Iface.CanTpAddressingFormatType.CANADDRESSINGFORMATTYPEEXTENDED;
              break;
        }
      }

      if (obj.MaxBlockSizeSpecified)
      {
        CanTpConnectionChannel3.BlockSizeSpecified = true;
        // Only the unsigned value is copied, into the target's existing block-size object.
        CanTpConnectionChannel3.BlockSize.UnsignedValue = obj.MaxBlockSize.UnsignedValue;
      }

      if (obj.PaddingActivationSpecified)
      {
        CanTpConnectionChannel3.PaddingActivationSpecified = true;
        CanTpConnectionChannel3.PaddingActivation = obj.PaddingActivation;
      }

      if (obj.TimeoutBrSpecified)
      {
        CanTpConnectionChannel3.TimeoutBrSpecified = true;
        CanTpConnectionChannel3.TimeoutBr = obj.TimeoutBr;
      }

      if (obj.TimeoutBsSpecified)
      {
        CanTpConnectionChannel3.TimeoutBsSpecified = true;
        CanTpConnectionChannel3.TimeoutBs = obj.TimeoutBs;
      }

      if (obj.TimeoutCrSpecified)
      {
        CanTpConnectionChannel3.TimeoutCrSpecified = true;
        CanTpConnectionChannel3.TimeoutCr = obj.TimeoutCr;
      }

      if (obj.TimeoutCsSpecified)
      {
        CanTpConnectionChannel3.TimeoutCsSpecified = true;
        CanTpConnectionChannel3.TimeoutCs = obj.TimeoutCs;
      }

      if (obj.TpSduSpecified)
      {
        // Each PDU is looked up by the path value from the source; if it is absent or of another
        // type, no reference is added and nothing is reported. The TP SDU reference is the only
        // one here without an association role.
        GenTool_CsDataServerDomAsr.Iface.IIdentifiable tpSdu = ImportCheck.Model.GetElement(obj.TpSdu.Value);
        GenTool_CsDataServerDomAsr.Iface.IIPdu dsTpSdu = tpSdu as GenTool_CsDataServerDomAsr.Iface.IIPdu;
        if (dsTpSdu != null)
        {
          ImportCheck.AddReference(dsTpSdu.AsrPath, typeof(GenTool_CsDataServerDomAsr.Iface.IIPdu), CanTpConnectionChannel3);
        }
      }

      if (obj.FlowControlPduSpecified)
      {
        GenTool_CsDataServerDomAsr.Iface.IIdentifiable tpSfc = ImportCheck.Model.GetElement(obj.FlowControlPdu.Value);
        GenTool_CsDataServerDomAsr.Iface.INPdu dsTpSfc = tpSfc as GenTool_CsDataServerDomAsr.Iface.INPdu;
        if (dsTpSfc != null)
        {
          // The flow-control and data PDUs are both N-PDUs, so only the eFlowControlPdu and
          // eDataPdu roles tell the two references apart.
          ImportCheck.AddReference(dsTpSfc.AsrPath, typeof(GenTool_CsDataServerDomAsr.Iface.INPdu), CanTpConnectionChannel3, new CanTpConnectionChannelAssociationRole(CanTpConnectionChannelAssociationRoleEnum.eFlowControlPdu));
        }
      }

      if (obj.DataPduSpecified)
      {
        GenTool_CsDataServerDomAsr.Iface.IIdentifiable tpPdu = ImportCheck.Model.GetElement(obj.DataPdu.Value);
        GenTool_CsDataServerDomAsr.Iface.INPdu dsTpPdu = tpPdu as GenTool_CsDataServerDomAsr.Iface.INPdu;
        if (dsTpPdu != null)
        {
          ImportCheck.AddReference(dsTpPdu.AsrPath, typeof(GenTool_CsDataServerDomAsr.Iface.INPdu), CanTpConnectionChannel3, new CanTpConnectionChannelAssociationRole(CanTpConnectionChannelAssociationRoleEnum.eDataPdu));
        }
      }

      // The multicast flag is always marked as specified, so the target gets an explicit false
      // when the source has no multicast address.
      CanTpConnectionChannel3.MulticastAddressingSpecified = true;
      if (obj.MulticastSpecified)
      {
        CanTpConnectionChannel3.MulticastAddressing = true;
        ICanTpAddress mc = obj.Multicast.Object;
        // The address is created only when the owner is a physical channel, and with the same
        // check used for node addresses, so a multicast address that is also a node address is
        // created only once on each physical channel.
        GenTool_CsDataServerDomAsr.Iface.IPhysicalChannel physChannel = Owner as GenTool_CsDataServerDomAsr.Iface.IPhysicalChannel;
        // Owner comes from the constructor; CanTpConfigVisitor passes the physical channel there,
        // so the address is created on that channel.
        if (physChannel != null && ImportCheck.Model.GetElement(string.Format("{0}/{1}", physChannel.AsrPath, mc.ShortName)) == null)
        {
          GenTool_CsDataServerDomAsr.Iface.ITpAddress tpA = physChannel.AddNewTpAddress();
          tpA.ShortName = mc.ShortName;

          ImportCheck.AddReferrable(tpA, tpA.AsrPath);

          IARObjectVisitor mcVisitor = new CanTpAddressVisitor(ImportCheck, physChannel, tpA);
          mc.Accept(mcVisitor);
        }
      }
      else
      {
        CanTpConnectionChannel3.MulticastAddressing = false;
      }
    }
  }
}
