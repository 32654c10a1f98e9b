/*
 * Copies FlexRay communication controller settings, variant by variant, from a source controller
 * object onto a target controller object during the first conversion pass. The constructor hands
 * the import check, owner and target to the base visitor and also keeps the target for later
 * writes. The visit method first runs the base controller visit and then walks every variant of
 * the source. For each variant, each optional setting marked as specified is written onto the
 * target together with its specified flag, and each FIFO configuration is handed to a new FIFO
 * visitor that fills a newly added target FIFO. Because every variant writes into the same target,
 * variants later in the list override earlier ones for the settings they carry.
 */
namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    using GenTool_CsDataServerDomAsr.Iface;
    using Vector.VelroNo.EcuExConverter.DataServer.Model;

    /// <summary>
    /// Class to handle flexray communication controller.
    /// </summary>
    internal sealed class FlexrayCommunicationControllerVisitor : CommunicationControllerVisitor
    {
        /// <summary>
        /// Gets or sets Flexray communication controller.
        /// </summary>
        private IFlexrayCommunicationController FlexrayCommunicationController3 { get; set; }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FlexrayCommunicationControllerVisitor" /> class.
        /// Saves an element in order to transfer information from the AutosarDataServer-object to the INTEGRITY object.
        /// Moreover it analyses the object and handles warnings.
        /// </summary>
        /// <param name="importCheck">Instance of import check class.</param>
        /// <param name="owner">Owner of the communication controller.</param>
        /// <param name="element">Flexray communication controller.</param>
        public FlexrayCommunicationControllerVisitor(ImportCheck importCheck, IARObject owner, IFlexrayCommunicationController element)
            : base(importCheck, owner, element)
        {
            // The target is kept under its FlexRay-specific type so the visit method can write
            // FlexRay-only settings on it. Every write in that method, including the creation of
            // new FIFOs, goes through this property, so it must hold the same object that was
            // given to the base constructor.
            this.FlexrayCommunicationController3 = element;
        }

        #endregion


        /// <summary>
        /// Visit Flexray communication controller.
        /// </summary>
        /// <param name="obj">Instance of Flexray communication controller.</param>
        public override void VisitFlexrayCommunicationController(GenTool_CsDataServerDomAsr4.Iface.IFlexrayCommunicationController obj)
        {
            // Call the method of the base class to visit the required elements.
            this.VisitCommunicationController(obj);

            // The variants are merged into one target rather than kept apart. A setting that a
            // variant specifies replaces the value left by earlier variants, and a setting it
            // omits keeps the earlier value. For example, if the first variant has KeySlotID 5 and
            // the second has 7, the target ends with 7; if the second omits it, 5 stays. An empty
            // list leaves the target as the base visit left it, and a null list makes the foreach
            // throw.
            foreach (GenTool_CsDataServerDomAsr4.Iface.IFlexrayCommunicationControllerConditional flexrayCommunicationControllerConditional in obj.FlexrayCommunicationControllerVariantList)
            {
                // Only settings flagged as specified in the source are copied, so an unset source
                // value never overwrites anything on the target.
                if (flexrayCommunicationControllerConditional.AcceptedStartupRangeSpecified)
                {
                    // Specified flags on the target are only ever set to true here and never
                    // cleared. A flag therefore ends up true when any variant specified that
                    // setting, even if later variants omit it.
                    this.FlexrayCommunicationController3.AcceptedStartupRangeSpecified = true;
                    // The source value carries a signedness flag, and only the matching
                    // representation is read and written: the signed value when it is signed, the
                    // unsigned value otherwise. This method leaves the other representation on the
                    // target untouched. Every signed-or-unsigned block below follows the same
                    // pattern.
                    if (flexrayCommunicationControllerConditional.AcceptedStartupRange.Signed)
                    {
                        this.FlexrayCommunicationController3.AcceptedStartupRange.SignedValue = flexrayCommunicationControllerConditional.AcceptedStartupRange.SignedValue;
                    }
                    else
                    {
                        this.FlexrayCommunicationController3.AcceptedStartupRange.UnsignedValue = flexrayCommunicationControllerConditional.AcceptedStartupRange.UnsignedValue;
                    }
                }

                // Plain boolean settings such as this one are assigned directly, with no signed or
                // unsigned split.
                if (flexrayCommunicationControllerConditional.AllowHaltDueToClockSpecified)
                {
                    this.FlexrayCommunicationController3.AllowHaltDueToClockSpecified = true;
                    this.FlexrayCommunicationController3.AllowHaltDueToClock = flexrayCommunicationControllerConditional.AllowHaltDueToClock;
                }

                if (flexrayCommunicationControllerConditional.AllowPassiveToActiveSpecified)
                {
                    this.FlexrayCommunicationController3.AllowPassiveToActiveSpecified = true;
                    // Unlike the startup range, this setting is copied through its unsigned value
                    // only, without checking the source's signedness flag. The same holds for
                    // KeySlotID, the listen timeout, the initial offsets, the payload length, the
                    // per-cycle and sample counts and the correction outputs below.
                    this.FlexrayCommunicationController3.AllowPassiveToActive.UnsignedValue = flexrayCommunicationControllerConditional.AllowPassiveToActive.UnsignedValue;
                }

                // Cluster drift damping, like the decoding correction and the delay compensations
                // that follow, uses the signed-or-unsigned copy described for the startup range.
                if (flexrayCommunicationControllerConditional.ClusterDriftDampingSpecified)
                {
                    this.FlexrayCommunicationController3.ClusterDriftDampingSpecified = true;
                    if (flexrayCommunicationControllerConditional.ClusterDriftDamping.Signed)
                    {
                        this.FlexrayCommunicationController3.ClusterDriftDamping.SignedValue = flexrayCommunicationControllerConditional.ClusterDriftDamping.SignedValue;
                    }
                    else
                    {
                        this.FlexrayCommunicationController3.ClusterDriftDamping.UnsignedValue = flexrayCommunicationControllerConditional.ClusterDriftDamping.UnsignedValue;
                    }
                }

                if (flexrayCommunicationControllerConditional.DecodingCorrectionSpecified)
                {
                    this.FlexrayCommunicationController3.DecodingCorrectionSpecified = true;
                    if (flexrayCommunicationControllerConditional.DecodingCorrection.Signed)
                    {
                        this.FlexrayCommunicationController3.DecodingCorrection.SignedValue = flexrayCommunicationControllerConditional.DecodingCorrection.SignedValue;
                    }
                    else
                    {
                        this.FlexrayCommunicationController3.DecodingCorrection.UnsignedValue = flexrayCommunicationControllerConditional.DecodingCorrection.UnsignedValue;
                    }
                }

                // The A and B delay compensations are guarded by separate specified flags. A
                // variant may therefore set one without the other, and the two may come from
                // different variants.
                if (flexrayCommunicationControllerConditional.DelayCompensationASpecified)
                {
                    this.FlexrayCommunicationController3.DelayCompensationASpecified = true;
                    if (flexrayCommunicationControllerConditional.DelayCompensationA.Signed)
                    {
                        this.FlexrayCommunicationController3.DelayCompensationA.SignedValue = flexrayCommunicationControllerConditional.DelayCompensationA.SignedValue;
                    }
                    else
                    {
                        this.FlexrayCommunicationController3.DelayCompensationA.UnsignedValue = flexrayCommunicationControllerConditional.DelayCompensationA.UnsignedValue;
                    }
                }

                if (flexrayCommunicationControllerConditional.DelayCompensationBSpecified)
                {
                    this.FlexrayCommunicationController3.DelayCompensationBSpecified = true;
                    if (flexrayCommunicationControllerConditional.DelayCompensationB.Signed)
                    {
                        this.FlexrayCommunicationController3.DelayCompensationB.SignedValue = flexrayCommunicationControllerConditional.DelayCompensationB.SignedValue;
                    }
                    else
                    {
                        this.FlexrayCommunicationController3.DelayCompensationB.UnsignedValue = flexrayCommunicationControllerConditional.DelayCompensationB.UnsignedValue;
                    }
                }

                // External sync is a direct boolean copy. The extern offset and rate corrections
                // after it again branch on their signedness flag.
                if (flexrayCommunicationControllerConditional.ExternalSyncSpecified)
                {
                    this.FlexrayCommunicationController3.ExternalSyncSpecified = true;
                    this.FlexrayCommunicationController3.ExternalSync = flexrayCommunicationControllerConditional.ExternalSync;
                }

                if (flexrayCommunicationControllerConditional.ExternOffsetCorrectionSpecified)
                {
                    this.FlexrayCommunicationController3.ExternOffsetCorrectionSpecified = true;
                    if (flexrayCommunicationControllerConditional.ExternOffsetCorrection.Signed)
                    {
                        this.FlexrayCommunicationController3.ExternOffsetCorrection.SignedValue = flexrayCommunicationControllerConditional.ExternOffsetCorrection.SignedValue;
                    }
                    else
                    {
                        this.FlexrayCommunicationController3.ExternOffsetCorrection.UnsignedValue = flexrayCommunicationControllerConditional.ExternOffsetCorrection.UnsignedValue;
                    }
                }

                if (flexrayCommunicationControllerConditional.ExternRateCorrectionSpecified)
                {
                    this.FlexrayCommunicationController3.ExternRateCorrectionSpecified = true;
                    if (flexrayCommunicationControllerConditional.ExternRateCorrection.Signed)
                    {
                        this.FlexrayCommunicationController3.ExternRateCorrection.SignedValue = flexrayCommunicationControllerConditional.ExternRateCorrection.SignedValue;
                    }
                    else
                    {
                        this.FlexrayCommunicationController3.ExternRateCorrection.UnsignedValue = flexrayCommunicationControllerConditional.ExternRateCorrection.UnsignedValue;
                    }
                }

                // Fall-back internal is copied directly, like the other boolean switches.
                if (flexrayCommunicationControllerConditional.FallBackInternalSpecified)
                {
                    this.FlexrayCommunicationController3.FallBackInternalSpecified = true;
                    this.FlexrayCommunicationController3.FallBackInternal = flexrayCommunicationControllerConditional.FallBackInternal;
                }

                // Each FIFO configuration gets a new target FIFO, filled by its own visitor.
                foreach (GenTool_CsDataServerDomAsr4.Iface.IFlexrayFifoConfiguration flexrayFifo in flexrayCommunicationControllerConditional.FlexrayFifoList)
                {
                    // AddNewFlexrayFifo runs while the argument list is evaluated, before Accept
                    // is called, so the FIFO visitor always receives a freshly created target FIFO
                    // along with the target controller as its owner. Unlike the scalar settings,
                    // FIFOs are only added here and never replaced. Two variants with two FIFO
                    // configurations each therefore add four FIFOs to the target.
                    flexrayFifo.Accept(new FlexrayFifoConfigurationVisitor(this.ImportCheck, this.FlexrayCommunicationController3, this.FlexrayCommunicationController3.AddNewFlexrayFifo()));
                }

                // The key slot ID is copied as an unsigned value. The three key slot switches that
                // follow are direct boolean copies, each with its own specified flag.
                if (flexrayCommunicationControllerConditional.KeySlotIDSpecified)
                {
                    this.FlexrayCommunicationController3.KeySlotIDSpecified = true;
                    this.FlexrayCommunicationController3.KeySlotID.UnsignedValue = flexrayCommunicationControllerConditional.KeySlotID.UnsignedValue;
                }

                if (flexrayCommunicationControllerConditional.KeySlotOnlyEnabledSpecified)
                {
                    this.FlexrayCommunicationController3.KeySlotOnlyEnabledSpecified = true;
                    this.FlexrayCommunicationController3.KeySlotOnlyEnabled = flexrayCommunicationControllerConditional.KeySlotOnlyEnabled;
                }

                if (flexrayCommunicationControllerConditional.KeySlotUsedForStartUpSpecified)
                {
                    this.FlexrayCommunicationController3.KeySlotUsedForStartUpSpecified = true;
                    this.FlexrayCommunicationController3.KeySlotUsedForStartUp = flexrayCommunicationControllerConditional.KeySlotUsedForStartUp;
                }

                if (flexrayCommunicationControllerConditional.KeySlotUsedForSyncSpecified)
                {
                    this.FlexrayCommunicationController3.KeySlotUsedForSyncSpecified = true;
                    this.FlexrayCommunicationController3.KeySlotUsedForSync = flexrayCommunicationControllerConditional.KeySlotUsedForSync;
                }

                // LatestTX goes through the signed-or-unsigned branch, so whichever representation
                // the source variant carries is the one written.
                if (flexrayCommunicationControllerConditional.LatestTXSpecified)
                {
                    this.FlexrayCommunicationController3.LatestTXSpecified = true;
                    if (flexrayCommunicationControllerConditional.LatestTX.Signed)
                    {
                        this.FlexrayCommunicationController3.LatestTX.SignedValue = flexrayCommunicationControllerConditional.LatestTX.SignedValue;
                    }
                    else
                    {
                        this.FlexrayCommunicationController3.LatestTX.UnsignedValue = flexrayCommunicationControllerConditional.LatestTX.UnsignedValue;
                    }
                }

                // The listen timeout is copied as an unsigned value only, and it is overridden by
                // any later variant that specifies it.
                if (flexrayCommunicationControllerConditional.ListenTimeoutSpecified)
                {
                    this.FlexrayCommunicationController3.ListenTimeoutSpecified = true;
                    this.FlexrayCommunicationController3.ListenTimeout.UnsignedValue = flexrayCommunicationControllerConditional.ListenTimeout.UnsignedValue;
                }

                // The macro and micro initial offsets exist separately for A and B, and each is
                // guarded by its own specified flag. A and B values may therefore end up coming
                // from different variants.
                if (flexrayCommunicationControllerConditional.MacroInitialOffsetASpecified)
                {
                    this.FlexrayCommunicationController3.MacroInitialOffsetASpecified = true;
                    this.FlexrayCommunicationController3.MacroInitialOffsetA.UnsignedValue = flexrayCommunicationControllerConditional.MacroInitialOffsetA.UnsignedValue;
                }

                if (flexrayCommunicationControllerConditional.MacroInitialOffsetBSpecified)
                {
                    this.FlexrayCommunicationController3.MacroInitialOffsetBSpecified = true;
                    this.FlexrayCommunicationController3.MacroInitialOffsetB.UnsignedValue = flexrayCommunicationControllerConditional.MacroInitialOffsetB.UnsignedValue;
                }

                // The maximum dynamic payload length is an unsigned copy. It keeps the value from
                // the last variant that specifies it.
                if (flexrayCommunicationControllerConditional.MaximumDynamicPayloadLengthSpecified)
                {
                    this.FlexrayCommunicationController3.MaximumDynamicPayloadLengthSpecified = true;
                    this.FlexrayCommunicationController3.MaximumDynamicPayloadLength.UnsignedValue = flexrayCommunicationControllerConditional.MaximumDynamicPayloadLength.UnsignedValue;
                }

                if (flexrayCommunicationControllerConditional.MicroInitialOffsetASpecified)
                {
                    this.FlexrayCommunicationController3.MicroInitialOffsetASpecified = true;
                    this.FlexrayCommunicationController3.MicroInitialOffsetA.UnsignedValue = flexrayCommunicationControllerConditional.MicroInitialOffsetA.UnsignedValue;
                }

                if (flexrayCommunicationControllerConditional.MicroInitialOffsetBSpecified)
                {
                    this.FlexrayCommunicationController3.MicroInitialOffsetBSpecified = true;
                    this.FlexrayCommunicationController3.MicroInitialOffsetB.UnsignedValue = flexrayCommunicationControllerConditional.MicroInitialOffsetB.UnsignedValue;
                }

                // The per-cycle microtick count is written as an unsigned value, with no check of
                // the source's signedness.
                if (flexrayCommunicationControllerConditional.MicroPerCycleSpecified)
                {
                    this.FlexrayCommunicationController3.MicroPerCycleSpecified = true;
                    this.FlexrayCommunicationController3.MicroPerCycle.UnsignedValue = flexrayCommunicationControllerConditional.MicroPerCycle.UnsignedValue;
                }

                // The microtick duration is assigned as a whole value rather than through a signed
                // or unsigned member.
                if (flexrayCommunicationControllerConditional.MicrotickDurationSpecified)
                {
                    this.FlexrayCommunicationController3.MicrotickDurationSpecified = true;
                    this.FlexrayCommunicationController3.MicrotickDuration = flexrayCommunicationControllerConditional.MicrotickDuration;
                }

                // The NmVectorEarlyUpdate switch is a direct boolean copy, set together with its
                // specified flag.
                if (flexrayCommunicationControllerConditional.NmVectorEarlyUpdateSpecified)
                {
                    this.FlexrayCommunicationController3.NmVectorEarlyUpdateSpecified = true;
                    this.FlexrayCommunicationController3.NmVectorEarlyUpdate = flexrayCommunicationControllerConditional.NmVectorEarlyUpdate;
                }

                // The offset and rate correction outputs are unsigned copies, each guarded by its
                // own specified flag.
                if (flexrayCommunicationControllerConditional.OffsetCorrectionOutSpecified)
                {
                    this.FlexrayCommunicationController3.OffsetCorrectionOutSpecified = true;
                    this.FlexrayCommunicationController3.OffsetCorrectionOut.UnsignedValue = flexrayCommunicationControllerConditional.OffsetCorrectionOut.UnsignedValue;
                }

                if (flexrayCommunicationControllerConditional.RateCorrectionOutSpecified)
                {
                    this.FlexrayCommunicationController3.RateCorrectionOutSpecified = true;
                    this.FlexrayCommunicationController3.RateCorrectionOut.UnsignedValue = flexrayCommunicationControllerConditional.RateCorrectionOut.UnsignedValue;
                }

                // Samples per microtick is the last of the unsigned-only copies before the
                // settings grouped under ASR 4.0.
                if (flexrayCommunicationControllerConditional.SamplesPerMicrotickSpecified)
                {
                    this.FlexrayCommunicationController3.SamplesPerMicrotickSpecified = true;
                    this.FlexrayCommunicationController3.SamplesPerMicrotick.UnsignedValue = flexrayCommunicationControllerConditional.SamplesPerMicrotick.UnsignedValue;
                }

                #region ASR 4.0

                // The second key slot ID uses the same unsigned copy as KeySlotID, independently
                // of whether the first key slot was specified.
                if (flexrayCommunicationControllerConditional.SecondKeySlotIdSpecified)
                {
                    this.FlexrayCommunicationController3.SecondKeySlotIdSpecified = true;
                    this.FlexrayCommunicationController3.SecondKeySlotId.UnsignedValue = flexrayCommunicationControllerConditional.SecondKeySlotId.UnsignedValue;
                }

                if (flexrayCommunicationControllerConditional.TwoKeySlotModeSpecified)
                {
                    this.FlexrayCommunicationController3.TwoKeySlotModeSpecified = true;
                    // The source holds this mode as a boolean, while the target stores a number,
                    // so true becomes 1 and false becomes 0. A variant that specifies the mode as
                    // false still sets the target flag and writes 0, which overrides a 1 written
                    // by an earlier variant.
                    this.FlexrayCommunicationController3.TwoKeySlotMode.UnsignedValue = flexrayCommunicationControllerConditional.TwoKeySlotMode ? 1UL : 0;
                }

                // The wake-up pattern is the last setting copied through the signed-or-unsigned
                // branch. Only the representation matching the source's signedness flag is
                // written.
                if (flexrayCommunicationControllerConditional.WakeUpPatternSpecified)
                {
                    this.FlexrayCommunicationController3.WakeUpPatternSpecified = true;
                    if (flexrayCommunicationControllerConditional.WakeUpPattern.Signed)
                    {
                        this.FlexrayCommunicationController3.WakeUpPattern.SignedValue = flexrayCommunicationControllerConditional.WakeUpPattern.SignedValue;
                    }
                    else
                    {
                        this.FlexrayCommunicationController3.WakeUpPattern.UnsignedValue = flexrayCommunicationControllerConditional.WakeUpPattern.UnsignedValue;
                    }
                }

                #endregion

                #region ASR 3.1

                if (flexrayCommunicationControllerConditional.NmVectorEarlyUpdateSpecified)
                {
                    this.FlexrayCommunicationController3.NmVectorEarlyUpdateSpecified = true;
                    this.FlexrayCommunicationController3.NmVectorEarlyUpdate = flexrayCommunicationControllerConditional.NmVectorEarlyUpdate;
                }

                #endregion
            }
        }
    }
}
