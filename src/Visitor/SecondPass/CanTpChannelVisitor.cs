/*
 * Transfers the channel mode of an AUTOSAR 4 CAN transport channel onto the AUTOSAR 3 connection
 * channel held in CanTpConnectionChannel3. Function and Physical map to the AUTOSAR 3 enum values
 * of the same name. The property must be non-null before any visit in which the mode is specified.
 */
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4.Iface;

using Vector.VelroNo.EcuExConverter.DataServer.Model;

using IARObject = GenTool_CsDataServerDomAsr.Iface.IARObject;
using IIdentifiable = GenTool_CsDataServerDomAsr.Iface.IIdentifiable;
using ICanTpConnectionChannel = GenTool_CsDataServerDomAsr.Iface.ICanTpConnectionChannel;
using ICanTpChannel = GenTool_CsDataServerDomAsr4.Iface.ICanTpChannel;
using CanTpChannelModeType = GenTool_CsDataServerDomAsr4.Iface.CanTpChannelModeType;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    sealed internal class CanTpChannelVisitor : IdentifiableVisitor
    {
        private ICanTpConnectionChannel m_canTpConnectionChannel3;
        public ICanTpConnectionChannel CanTpConnectionChannel3
        {
            get { return m_canTpConnectionChannel3; }
            set { m_canTpConnectionChannel3 = value; }
        }

        public CanTpChannelVisitor(ImportCheck importCheck, IARObject owner, IIdentifiable element)
            : base(importCheck, owner, element) { }

        public override void VisitCanTpChannel(ICanTpChannel obj)
        {
            // AUTOSAR 3.0.2 is missing A2.1.1 string length attribute

            if (obj.ChannelModeSpecified)
            {
                // The specified flag is set before the switch. A mode outside the two handled
                // cases therefore leaves the flag set while the channel keeps its previous mode
                // value.
                CanTpConnectionChannel3.ChannelModeTypeSpecified = true;
                // The two enums are separate types from different namespaces, so each value is
                // mapped explicitly rather than cast.
                switch (obj.ChannelMode)
                {
                    case CanTpChannelModeType.Function:
                        CanTpConnectionChannel3.ChannelModeType = GenTool_CsDataServerDomAsr.Iface.CanTpChannelModeType.Function;
                        break;

                    case CanTpChannelModeType.Physical:
                        CanTpConnectionChannel3.ChannelModeType = GenTool_CsDataServerDomAsr.Iface.CanTpChannelModeType.Physical;
                        break;

                    default:
                        // NOTHING
                        break;
                }
            }
        }
    }
}
