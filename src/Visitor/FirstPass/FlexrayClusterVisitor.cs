/*
 * Copies a FlexRay cluster, read through the GenTool_CsDataServerDomAsr4 interfaces, into an
 * IFlexrayCluster of the GenTool_CsDataServerDomAsr model during the first pass. The visitor is
 * built around the target cluster. VisitFlexrayCluster first runs the shared communication-cluster
 * copy from the base class and then walks every conditional in the source's variant list. For each
 * member a conditional marks as specified, it sets the target's matching Specified flag and value,
 * rescaling or converting a few on the way. Physical channels of each conditional are created on
 * the target and filled by a nested FlexrayPhysicalChannelVisitor.
 */
using System.Linq;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerBase;

using System.Globalization;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// Specialises the communication-cluster visitor for FlexRay: the base copies the members every
    /// cluster has, and this class adds the FlexRay-only parameters and the physical channels.
    /// </summary>
    internal sealed class FlexrayClusterVisitor : CommunicationClusterVisitor
    {
        #region Declaration        
        /// <summary>
        /// Same object the constructor hands to the base, kept under the FlexRay interface so that
        /// its FlexRay-only members can be written; every write in VisitFlexrayCluster goes through
        /// the property below.
        /// </summary>
        private IFlexrayCluster m_flexrayCluster3;
        private IFlexrayCluster FlexrayCluster3 { get { return m_flexrayCluster3; } set { m_flexrayCluster3 = value; } }
        #endregion                

        /// <summary>
        /// element is the target cluster that receives the copied data, and owner is passed on to
        /// the base unchanged. Nothing is copied here, only in VisitFlexrayCluster.
        /// </summary>
        public FlexrayClusterVisitor(ImportCheck importCheck, IARObject owner, IFlexrayCluster element)
            : base(importCheck, owner, element)
        {
            this.FlexrayCluster3 = element;
        }

        /// <summary>
        /// Runs the base copy before the conditionals, which are then applied in list order. When
        /// two conditionals both specify a member, the later one wins because it simply reassigns.
        /// A member that no conditional specifies keeps its Specified flag and value untouched. An
        /// empty variant list leaves only the common part copied.
        /// </summary>
        public override void VisitFlexrayCluster(GenTool_CsDataServerDomAsr4.Iface.IFlexrayCluster obj)
        {
            //Common part
            this.VisitCommunicationCluster(obj);

            //Copy all data from each conditional.
            foreach (GenTool_CsDataServerDomAsr4.Iface.IARObject varElement in obj.FlexrayClusterVariantList)
            {
                // Only conditional entries carry data here; any other kind of element in the
                // variant list is skipped without error.
                if (varElement is GenTool_CsDataServerDomAsr4.Iface.IFlexrayClusterConditional)
                {
                    GenTool_CsDataServerDomAsr4.Iface.IFlexrayClusterConditional condElement = (varElement as GenTool_CsDataServerDomAsr4.Iface.IFlexrayClusterConditional);

                    //Copy value from conditional.
                    if (condElement.ProtocolNameSpecified)
                    {
                        // Each block follows the same rule: the target's Specified flag is raised
                        // together with the value. A member is therefore marked present only when
                        // some conditional marked it, and a false flag on a later conditional
                        // never clears an earlier value.
                        FlexrayCluster3.ProtocolNameSpecified = true;
                        FlexrayCluster3.ProtocolName = condElement.ProtocolName;
                    }
                    if (condElement.ProtocolVersionSpecified)
                    {
                        FlexrayCluster3.ProtocolVersionSpecified = true;
                        FlexrayCluster3.ProtocolVersion = condElement.ProtocolVersion;
                    }
                    if (condElement.SpeedSpecified)
                    {
                        FlexrayCluster3.SpeedSpecified = true;
                        // The only member that is rescaled rather than copied: the source value is
                        // multiplied by 1000, so 500 becomes 500000.
                        FlexrayCluster3.Speed.UnsignedValue = (condElement.Speed.UnsignedValue * 1000);
                    }
                    if (condElement.ActionPointOffsetSpecified)
                    {
                        FlexrayCluster3.ActionPointOffsetSpecified = true;
                        // Copies whichever representation the source marks as in use via Signed,
                        // so only one of SignedValue or UnsignedValue is written on the target.
                        // The same pattern recurs for CasRxLowMax, DynamicSlotIdlePhase,
                        // WakeupRxWindow and WakeupTxActive.
                        if (condElement.ActionPointOffset.Signed)
                        {
                            FlexrayCluster3.ActionPointOffset.SignedValue = condElement.ActionPointOffset.SignedValue;
                        }
                        else
                        {
                            FlexrayCluster3.ActionPointOffset.UnsignedValue = condElement.ActionPointOffset.UnsignedValue;
                        }
                    }
                    if (condElement.BitSpecified)
                    {
                        FlexrayCluster3.BitSpecified = true;
                        // Bit, Cycle, MacrotickDuration and SampleClockPeriod are assigned as
                        // whole values rather than through UnsignedValue or SignedValue.
                        FlexrayCluster3.Bit = condElement.Bit;
                    }
                    if (condElement.CasRxLowMaxSpecified)
                    {
                        FlexrayCluster3.CasRxLowMaxSpecified = true;
                        if (condElement.CasRxLowMax.Signed)
                        {
                            FlexrayCluster3.CasRxLowMax.SignedValue = condElement.CasRxLowMax.SignedValue;
                        }
                        else
                        {
                            FlexrayCluster3.CasRxLowMax.UnsignedValue = condElement.CasRxLowMax.UnsignedValue;
                        }
                    }
                    if (condElement.ColdStartAttemptsSpecified)
                    {
                        FlexrayCluster3.ColdStartAttemptsSpecified = true;
                        FlexrayCluster3.ColdStartAttempts.UnsignedValue = condElement.ColdStartAttempts.UnsignedValue;
                    }
                    if (condElement.CycleSpecified)
                    {
                        FlexrayCluster3.CycleSpecified = true;
                        FlexrayCluster3.Cycle = condElement.Cycle;
                    }
                    if (condElement.CycleCountMaxSpecified)
                    {
                        FlexrayCluster3.CycleCountMaxSpecified = true;
                        // Unlike its neighbours, the target holds this member as text. The
                        // unsigned number is formatted with the invariant culture so the result
                        // does not depend on the machine's regional settings; for example, 63
                        // becomes "63".
                        FlexrayCluster3.CycleCountMax = condElement.CycleCountMax.UnsignedValue.ToString(CultureInfo.InvariantCulture);
                    }
                    if (condElement.DynamicSlotIdlePhaseSpecified)
                    {
                        FlexrayCluster3.DynamicSlotIdlePhaseSpecified = true;
                        if (condElement.DynamicSlotIdlePhase.Signed)
                        {
                            FlexrayCluster3.DynamicSlotIdlePhase.SignedValue = condElement.DynamicSlotIdlePhase.SignedValue;
                        }
                        else
                        {
                            FlexrayCluster3.DynamicSlotIdlePhase.UnsignedValue = condElement.DynamicSlotIdlePhase.UnsignedValue;
                        }
                    } 
                    if (condElement.IgnoreAfterTxSpecified)
                    {
                        FlexrayCluster3.IgnoreAfterTxSpecified = true;
                        FlexrayCluster3.IgnoreAfterTx.UnsignedValue = condElement.IgnoreAfterTx.UnsignedValue;
                    }
                    if (condElement.ListenNoiseSpecified)
                    {
                        FlexrayCluster3.ListenNoiseSpecified = true;
                        FlexrayCluster3.ListenNoise.UnsignedValue = condElement.ListenNoise.UnsignedValue;
                    }
                    if (condElement.MacroPerCycleSpecified)
                    {
                        FlexrayCluster3.MacroPerCycleSpecified = true;
                        FlexrayCluster3.MacroPerCycle.UnsignedValue = condElement.MacroPerCycle.UnsignedValue;
                    }
                    if (condElement.MacrotickDurationSpecified)
                    {
                        FlexrayCluster3.MacrotickDurationSpecified = true;
                        FlexrayCluster3.MacrotickDuration = condElement.MacrotickDuration;
                    }
                    if (condElement.MaxWithoutClockCorrectionFatalSpecified)
                    {
                        FlexrayCluster3.MaxWithoutClockCorrectionFatalSpecified = true;
                        FlexrayCluster3.MaxWithoutClockCorrectionFatal.UnsignedValue = condElement.MaxWithoutClockCorrectionFatal.UnsignedValue;
                    }
                    if (condElement.MaxWithoutClockCorrectionPassiveSpecified)
                    {
                        FlexrayCluster3.MaxWithoutClockCorrectionPassiveSpecified = true;
                        FlexrayCluster3.MaxWithoutClockCorrectionPassive.UnsignedValue = condElement.MaxWithoutClockCorrectionPassive.UnsignedValue;
                    }
                    if (condElement.MinislotActionPointOffsetSpecified)
                    {
                        FlexrayCluster3.MinislotActionPointOffsetSpecified = true;
                        FlexrayCluster3.MinislotActionPointOffset.UnsignedValue = condElement.MinislotActionPointOffset.UnsignedValue;
                    }
                    if (condElement.MinislotDurationSpecified)
                    {
                        FlexrayCluster3.MinislotDurationSpecified = true;
                        FlexrayCluster3.MinislotDuration.UnsignedValue = condElement.MinislotDuration.UnsignedValue;
                    }
                    if (condElement.NetworkIdleTimeSpecified)
                    {
                        FlexrayCluster3.NetworkIdleTimeSpecified = true;
                        FlexrayCluster3.NetworkIdleTime.UnsignedValue = condElement.NetworkIdleTime.UnsignedValue;
                    }
                    if (condElement.NetworkManagementVectorLengthSpecified)
                    {
                        FlexrayCluster3.NetworkManagementVectorLengthSpecified = true;
                        FlexrayCluster3.NetworkManagementVectorLength.UnsignedValue = condElement.NetworkManagementVectorLength.UnsignedValue;
                    }
                    if (condElement.NumberOfMinislotsSpecified)
                    {
                        FlexrayCluster3.NumberOfMinislotsSpecified = true;
                        FlexrayCluster3.NumberOfMinislots.UnsignedValue = condElement.NumberOfMinislots.UnsignedValue;
                    }
                    if (condElement.NumberOfStaticSlotsSpecified)
                    {
                        FlexrayCluster3.NumberOfStaticSlotsSpecified = true;
                        FlexrayCluster3.NumberOfStaticSlots.UnsignedValue = condElement.NumberOfStaticSlots.UnsignedValue;
                    }
                    if (condElement.OffsetCorrectionStartSpecified)
                    {
                        FlexrayCluster3.OffsetCorrectionStartSpecified = true;
                        FlexrayCluster3.OffsetCorrectionStart.UnsignedValue = condElement.OffsetCorrectionStart.UnsignedValue;
                    }
                    if (condElement.PayloadLengthStaticSpecified)
                    {
                        FlexrayCluster3.PayloadLengthStaticSpecified = true;
                        FlexrayCluster3.PayloadLengthStatic.UnsignedValue = condElement.PayloadLengthStatic.UnsignedValue;
                    }
                    if (condElement.SampleClockPeriodSpecified)
                    {
                        FlexrayCluster3.SampleClockPeriodSpecified = true;
                        FlexrayCluster3.SampleClockPeriod = condElement.SampleClockPeriod;
                    }
                    if (condElement.StaticSlotDurationSpecified)
                    {
                        FlexrayCluster3.StaticSlotDurationSpecified = true;
                        FlexrayCluster3.StaticSlotDuration.UnsignedValue = condElement.StaticSlotDuration.UnsignedValue;
                    }
                    if (condElement.SymbolWindowSpecified)
                    {
                        FlexrayCluster3.SymbolWindowSpecified = true;
                        FlexrayCluster3.SymbolWindow.UnsignedValue = condElement.SymbolWindow.UnsignedValue;
                    }
                    if (condElement.SymbolWindowActionPointOffsetSpecified)
                    {
                        FlexrayCluster3.SymbolWindowActionPointOffsetSpecified = true;
                        FlexrayCluster3.SymbolWindowActionPointOffset.UnsignedValue = condElement.SymbolWindowActionPointOffset.UnsignedValue;
                    }
                    if (condElement.SyncFrameIdCountMaxSpecified)
                    {
                        // Source and target spell the name differently (Id versus ID); the value
                        // itself is copied unchanged.
                        FlexrayCluster3.SyncFrameIDCountMaxSpecified = true;
                        FlexrayCluster3.SyncFrameIDCountMax.UnsignedValue = condElement.SyncFrameIdCountMax.UnsignedValue;
                    }
                    if (condElement.TransmissionStartSequenceDurationSpecified)
                    {
                        FlexrayCluster3.TransmissionStartSequenceDurationSpecified = true;
                        FlexrayCluster3.TransmissionStartSequenceDuration.UnsignedValue = condElement.TransmissionStartSequenceDuration.UnsignedValue;
                    }
                    if (condElement.WakeupRxIdleSpecified)
                    {
                        // This member and the wake-up members below map from the source's Wakeup*
                        // names onto the target's WakeUpSymbol* names, one to one.
                        FlexrayCluster3.WakeUpSymbolRxIdleSpecified = true;
                        FlexrayCluster3.WakeUpSymbolRxIdle.UnsignedValue = condElement.WakeupRxIdle.UnsignedValue;
                    }
                    if (condElement.WakeupRxLowSpecified)
                    {
                        FlexrayCluster3.WakeUpSymbolRxLowSpecified = true;
                        FlexrayCluster3.WakeUpSymbolRxLow.UnsignedValue = condElement.WakeupRxLow.UnsignedValue;
                    }
                    if (condElement.WakeupRxWindowSpecified)
                    {
                        FlexrayCluster3.WakeUpSymbolRxWindowSpecified = true;
                        if (condElement.WakeupRxWindow.Signed)
                        {
                            FlexrayCluster3.WakeUpSymbolRxWindow.SignedValue = condElement.WakeupRxWindow.SignedValue;
                        }
                        else
                        {
                            FlexrayCluster3.WakeUpSymbolRxWindow.UnsignedValue = condElement.WakeupRxWindow.UnsignedValue;
                        }
                    }
                    if (condElement.WakeupTxActiveSpecified)
                    {
                        FlexrayCluster3.WakeUpSymbolTxActiveSpecified = true;
                        if (condElement.WakeupTxActive.Signed)
                        {
                            FlexrayCluster3.WakeUpSymbolTxActive.SignedValue = condElement.WakeupTxActive.SignedValue;
                        }
                        else
                        {
                            FlexrayCluster3.WakeUpSymbolTxActive.UnsignedValue = condElement.WakeupTxActive.UnsignedValue;
                        }
                    }
                    if (condElement.WakeupTxIdleSpecified)
                    {
                        FlexrayCluster3.WakeUpSymbolTxIdleSpecified = true;
                        FlexrayCluster3.WakeUpSymbolTxIdle.UnsignedValue = condElement.WakeupTxIdle.UnsignedValue;
                    }


                    //Include all PhysicalChannels
                    foreach (GenTool_CsDataServerDomAsr4.Iface.IFlexrayPhysicalChannel child in condElement.PhysicalChannelList)
                    {
                        // A new channel is appended to the target for every source channel before
                        // it is filled. Channels from all conditionals accumulate and none replace
                        // earlier ones, so two conditionals listing the same channel yield two
                        // target channels.
                        IFlexrayPhysicalChannel childTarget = FlexrayCluster3.AddNewPhysicalChannelAsFlexrayPhysicalChannel();
                        // The target cluster is passed as owner and the fresh channel as the
                        // element to fill, the same way this visitor is itself constructed with an
                        // owner and a target.
                        GenTool_CsDataServerDomAsr4.Iface.IARObjectVisitor childVisitor = new FlexrayPhysicalChannelVisitor(this.ImportCheck, FlexrayCluster3, childTarget);
                        // Hands the source channel to the channel visitor, which writes that
                        // channel's data into childTarget.
                        child.Accept(childVisitor);
                    }
                }
            }
        } //end VisitFlexrayCluster
    } //end internal class FlexrayClusterVisitor
} //end namespace 
