/*
 * Links one resolved reference into a CanTp connection channel during the second pass. ImportCheck
 * finds this class in its registry and calls Check by reflection, passing the reference, its
 * resolved target and the model. The target's interface, the declared target type and, for node
 * and PDU links, the role together pick the slot to fill.
 */
using System;
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// Checks the CanTpConnectionChannel references
    /// </summary>
    internal sealed class CanTpConnectionChannelChecker
    {
        /// <summary>
        /// Checks the reference
        /// </summary>
        /// <param name="from">The reference</param>
        /// <param name="to">The already referenced target</param>
        /// <param name="model">The model</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            // This is null when the origin is not a CanTp channel, and then every branch below
            // does nothing.
            ICanTpConnectionChannel channel = from.Object3 as ICanTpConnectionChannel;
            IIPdu sdu = to as IIPdu;
            ITpAddress multicast = to as ITpAddress;

            // Only references carrying this role type link nodes and PDUs. Any other reference can
            // only fill the SDU or multicast slot.
            if (from.Role is CanTpConnectionChannelAssociationRole)
            {
                ICanTpNode node = to as ICanTpNode;
                INPdu pdu = to as INPdu;

                // The declared target type must accept the interface as well. A target that
                // implements it is ignored when the reference was recorded for another type.
                if ((channel != null) && (node != null) && (typeof(ICanTpNode).IsAssignableFrom(from.TargetType)))
                {
                    switch ((from.Role as CanTpConnectionChannelAssociationRole).Role)
                    {
                        case CanTpConnectionChannelAssociationRoleEnum.eSource:
                            channel.Source32Specified = true;
                            channel.Source32.Object   = node;
                            break;
                        case CanTpConnectionChannelAssociationRoleEnum.eTarget:
                            // Each eTarget reference appends a new entry, so two such references
                            // to one channel give two targets. An eSource reference instead
                            // overwrites the single source.
                            ICanTpNode_Ref targetRef = channel.AddNewTarget32();
                            targetRef.Object = node;
                            break;
                    }
                }

                if ((channel != null) && (pdu != null) && (typeof(INPdu).IsAssignableFrom(from.TargetType)))
                {
                    switch ((from.Role as CanTpConnectionChannelAssociationRole).Role)
                    {
                        case CanTpConnectionChannelAssociationRoleEnum.eFlowControlPdu:
                            channel.FlowControlPduSpecified = true;
                            channel.FlowControlPdu.Object   = pdu;
                            break;
                        case CanTpConnectionChannelAssociationRoleEnum.eDataPdu:
                            channel.DataPduSpecified = true;
                            channel.DataPdu.Object   = pdu;
                            break;
                    }
                }
            }
            else if ((channel != null) && (sdu != null) && (typeof(IIPdu).IsAssignableFrom(from.TargetType)))
            {
                channel.TpSduSpecified   = true;
                channel.TpSdu.Object     = sdu;
            }

            // This runs for every reference, with or without a role, so any reference that
            // resolves to a TP address sets the multicast slot.
            if ((channel != null) && (multicast != null) && (typeof(ITpAddress).IsAssignableFrom(from.TargetType)))
            {
                channel.MulticastSpecified = true;
                channel.Multicast.Object   = multicast;
            }
        }
    }
}
