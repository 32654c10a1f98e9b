/*
 * Links one resolved reference into a LinTp channel during the second pass. It mirrors the CanTp
 * channel checker but uses LinTp roles and slots, such as FlowControl and LinTpNSdu. ImportCheck
 * calls it by reflection through its registry.
 */
using System;
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// Checks the LinTpChannel references
    /// </summary>
    internal sealed class LinTpChannelChecker
    {
        /// <summary>
        /// Checks the reference
        /// </summary>
        /// <param name="from">The reference</param>
        /// <param name="to">The already referenced target</param>
        /// <param name="model">The model</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            // If the origin is not a LinTp channel, every branch does nothing.
            ILinTpChannel channel = from.Object3 as ILinTpChannel;
            IIPdu sdu = to as IIPdu;
            ITpAddress multicast = to as ITpAddress;

            // Node and PDU links need the LinTp role type. References without it can only set the
            // N-SDU or multicast slot.
            if (from.Role is LinTpConnectionChannelAssociationRole)
            {
                ILinTpNode node = to as ILinTpNode;
                INPdu pdu = to as INPdu;

                // Role values other than eSource and eTarget leave the channel unchanged here.
                if ((channel != null) && (node != null) && (typeof(ILinTpNode).IsAssignableFrom(from.TargetType)))
                {
                    switch ((from.Role as LinTpConnectionChannelAssociationRole).Role)
                    {
                        case LinTpConnectionChannelAssociationRoleEnum.eSource:
                            channel.Source32Specified = true;
                            channel.Source32.Object   = node;
                            break;
                        case LinTpConnectionChannelAssociationRoleEnum.eTarget:
                            // Every eTarget reference adds another target entry, whereas eSource
                            // overwrites the single source.
                            ILinTpNode_Ref targetRef = channel.AddNewTarget32();
                            targetRef.Object = node;
                            break;
                    }
                }

                if ((channel != null) && (pdu != null) && (typeof(INPdu).IsAssignableFrom(from.TargetType)))
                {
                    switch ((from.Role as LinTpConnectionChannelAssociationRole).Role)
                    {
                        case LinTpConnectionChannelAssociationRoleEnum.eFlowControl:
                            channel.FlowControlSpecified = true;
                            channel.FlowControl.Object   = pdu;
                            break;
                        case LinTpConnectionChannelAssociationRoleEnum.eDataPdu:
                            channel.DataPduSpecified = true;
                            channel.DataPdu.Object   = pdu;
                            break;
                    }
                }
            }
            else if ((channel != null) && (sdu != null) && (typeof(IIPdu).IsAssignableFrom(from.TargetType)))
            {
                // This is reached only for references without the LinTp role, so a role-tagged
                // reference to an IPdu sets nothing here.
                channel.LinTpNSduSpecified   = true;
                channel.LinTpNSdu.Object     = sdu;
            }

            // This is checked outside the role test, so a reference with or without a role can set
            // the multicast address.
            if ((channel != null) && (multicast != null) && (typeof(ITpAddress).IsAssignableFrom(from.TargetType)))
            {
                channel.MulticastSpecified = true;
                channel.Multicast.Object   = multicast;
            }
        }
    }
}
