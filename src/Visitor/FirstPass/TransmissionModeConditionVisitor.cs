/*
 * Copies a transmission mode condition from the source object into the target
 * ITransmissionModeCondition. The source data filter is not visited; its DataFilterType selects
 * which filter variant is created on the target through one NewDataFilterAs method. Only the
 * fields that variant holds are then copied, each choosing its signed or unsigned slot from the
 * source field. The ISignalInIPdu reference is not followed here but is registered with
 * ImportCheck against the target condition.
 */
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using GenTool_CsDataServerDomAsr;
using GenTool_CsDataServerDomAsr4;
using Iface = GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    ///  <p>Class: TransmissionModeConditionVisitor</p>
    ///  <p>Description: Visitor of type TransmissionModeCondition</p>
    ///  <p>File: GenProduction/VisitorGen/FirstPass/TransmissionModeConditionVisitor.cs</p>
    /// </summary>

    internal sealed class TransmissionModeConditionVisitor : ARObjectVisitor
    {
        private Iface.ITransmissionModeCondition m_transmissionModeCondition3 = null;
        public Iface.ITransmissionModeCondition TransmissionModeCondition3
        {
            get { return m_transmissionModeCondition3; }
            set { m_transmissionModeCondition3 = value; }
        }

        /// <summary>
        /// Stores the element as the target that every NewDataFilterAs call and the reference
        /// registration use.
        /// </summary>
        public TransmissionModeConditionVisitor(ImportCheck importCheck, Iface.IARObject owner, Iface.ITransmissionModeCondition element)
            : base(importCheck, owner, element) { m_transmissionModeCondition3 = element; }

        /// <summary>
        /// Handles two independent parts, the data filter and the ISignalInIPdu reference, and
        /// either can be absent without affecting the other.
        /// </summary>
        public override void VisitTransmissionModeCondition(GenTool_CsDataServerDomAsr4.Iface.ITransmissionModeCondition obj) 
        {
            VisitARObject(obj);
            #region DataFilter
            // <element Name="DATA-FILTER" V4Name="DataFilter" Minimum="0" Maximum="1" Category="SubElementRole" Type="DATA-FILTER" V4Type="Vector.VelroNo.Generic.DataFilter">
            if (obj.DataFilterSpecified)
            {
                // DataFilter4 is dereferenced without a null check, so a source that marks the
                // filter specified must also supply the object.
                GenTool_CsDataServerDomAsr4.Iface.IDataFilter DataFilter4 = obj.DataFilter; 
                // Without a filter type, nothing is created and DataFilterSpecified stays unset,
                // even though the source marked a filter as present.
                if (DataFilter4.DataFilterTypeSpecified)
                {
                    // Each case calls exactly one NewDataFilterAs method and uses the returned
                    // object without a null check, so those methods must return a non-null variant
                    // for these cases.
                    switch (DataFilter4.DataFilterType)
                    {
                        // ALWAYS and NEVER carry no parameters, so creating the variant is the
                        // whole conversion.
                        case GenTool_CsDataServerDomAsr4.Iface.DataFilterTypeEnum.ALWAYS_CASE:
                            TransmissionModeCondition3.NewDataFilterAsAlways();
                            break;
                        case GenTool_CsDataServerDomAsr4.Iface.DataFilterTypeEnum.NEVER_CASE:
                            TransmissionModeCondition3.NewDataFilterAsNever();
                            break;
                        case GenTool_CsDataServerDomAsr4.Iface.DataFilterTypeEnum.NEW_IS_OUTSIDE_CASE:
                            // For NEW_IS_OUTSIDE, Min and Max are copied independently. A source
                            // with only Max set leaves Min and MinSpecified as the new variant had
                            // them.
                            Iface.INewIsOutside NewIsOutside3 = TransmissionModeCondition3.NewDataFilterAsNewIsOutside();
                            if (DataFilter4.MinSpecified)
                            {
                                // The signed slot is chosen from the source field, so a negative
                                // value keeps its sign.
                                if(DataFilter4.Min.Signed)
                                {
                                    NewIsOutside3.Min.SignedValue = DataFilter4.Min.SignedValue;
                                }
                                else
                                {
                                    // An unsigned source Min goes to UnsignedValue, and the
                                    // SignedValue slot of the new variant is not written.
                                    NewIsOutside3.Min.UnsignedValue = DataFilter4.Min.UnsignedValue;
                                }
                                NewIsOutside3.MinSpecified = true;
                            }
                            // Max follows the same rule as Min: for a source Max of -5 flagged
                            // Signed, SignedValue becomes -5 and MaxSpecified becomes true.
                            if (DataFilter4.MaxSpecified)
                            {
                                if (DataFilter4.Max.Signed)
                                {
                                    NewIsOutside3.Max.SignedValue = DataFilter4.Max.SignedValue;
                                }
                                else
                                {
                                    NewIsOutside3.Max.UnsignedValue = DataFilter4.Max.UnsignedValue;
                                }
                                NewIsOutside3.MaxSpecified = true;
                            }
                            break;
                        // NEW_IS_WITHIN copies the same Min and Max pair as NEW_IS_OUTSIDE; only
                        // the created variant differs.
                        case GenTool_CsDataServerDomAsr4.Iface.DataFilterTypeEnum.NEW_IS_WITHIN_CASE:
                            Iface.INewIsWithin NewIsWithin3 = TransmissionModeCondition3.NewDataFilterAsNewIsWithin();
                            if (DataFilter4.MinSpecified)
                            {
                                if(DataFilter4.Min.Signed)
                                {
                                    NewIsWithin3.Min.SignedValue = DataFilter4.Min.SignedValue;
                                }
                                else
                                {
                                    NewIsWithin3.Min.UnsignedValue = DataFilter4.Min.UnsignedValue;
                                }
                                NewIsWithin3.MinSpecified = true;
                            }
                            if (DataFilter4.MaxSpecified)
                            {
                                if (DataFilter4.Max.Signed)
                                {
                                    NewIsWithin3.Max.SignedValue = DataFilter4.Max.SignedValue;
                                }
                                else
                                {
                                    NewIsWithin3.Max.UnsignedValue = DataFilter4.Max.UnsignedValue;
                                }
                                NewIsWithin3.MaxSpecified = true;
                            }
                            break;
                        // MASKED_NEW_DIFFERS_MASKED_OLD holds only a mask, so any X, Min, Max,
                        // Period or Offset in the source filter is ignored here.
                        case GenTool_CsDataServerDomAsr4.Iface.DataFilterTypeEnum.MASKED_NEW_DIFFERS_MASKED_OLD_CASE:
                            Iface.IMaskedNewDiffersMaskedOld MaskedNewDiffersMaskedOld3 = TransmissionModeCondition3.NewDataFilterAsMaskedNewDiffersMaskedOld();
                            // Mask is copied into whichever slot the source's Signed flag picks,
                            // and MaskSpecified is set after the copy.
                            if (DataFilter4.MaskSpecified)
                            {
                                if(DataFilter4.Mask.Signed)
                                {
                                    MaskedNewDiffersMaskedOld3.Mask.SignedValue = DataFilter4.Mask.SignedValue;
                                }
                                else
                                {
                                    MaskedNewDiffersMaskedOld3.Mask.UnsignedValue = DataFilter4.Mask.UnsignedValue;
                                }
                                MaskedNewDiffersMaskedOld3.MaskSpecified = true;
                            }
                            break;
                        // MASKED_NEW_DIFFERS_X copies Mask and X, each only when the source marks
                        // it specified.
                        case GenTool_CsDataServerDomAsr4.Iface.DataFilterTypeEnum.MASKED_NEW_DIFFERS_X_CASE:
                            Iface.IMaskedNewDiffersX MaskedNewDiffersX3 = TransmissionModeCondition3.NewDataFilterAsMaskedNewDiffersX();
                            if (DataFilter4.MaskSpecified)
                            {
                                if(DataFilter4.Mask.Signed)
                                {
                                    MaskedNewDiffersX3.Mask.SignedValue = DataFilter4.Mask.SignedValue;
                                }
                                else
                                {
                                    MaskedNewDiffersX3.Mask.UnsignedValue = DataFilter4.Mask.UnsignedValue;
                                }
                                MaskedNewDiffersX3.MaskSpecified = true;
                            }
                            // <attribute Name="X" V4Name="X" Optional="1" Type="INTEGER">
                            if (DataFilter4.XSpecified)
                            {
                                // X gets the same signed or unsigned treatment as Mask: for an
                                // unsigned source X of 4, UnsignedValue becomes 4 and XSpecified
                                // becomes true.
                                if(DataFilter4.X.Signed)
                                {
                                    MaskedNewDiffersX3.X.SignedValue = DataFilter4.X.SignedValue;
                                }
                                else
                                {
                                    MaskedNewDiffersX3.X.UnsignedValue = DataFilter4.X.UnsignedValue;
                                }
                                MaskedNewDiffersX3.XSpecified = true;
                            }
                            break;
                        // MASKED_NEW_EQUALS_X copies the same Mask and X pair as the previous
                        // case, but into a MaskedNewEqualsX variant.
                        case GenTool_CsDataServerDomAsr4.Iface.DataFilterTypeEnum.MASKED_NEW_EQUALS_X_CASE:
                            Iface.IMaskedNewEqualsX MaskedNewEqualsX3 = TransmissionModeCondition3.NewDataFilterAsMaskedNewEqualsX();
                            if (DataFilter4.MaskSpecified)
                            {
                                if(DataFilter4.Mask.Signed)
                                {
                                    MaskedNewEqualsX3.Mask.SignedValue = DataFilter4.Mask.SignedValue;
                                }
                                else
                                {
                                    MaskedNewEqualsX3.Mask.UnsignedValue = DataFilter4.Mask.UnsignedValue;
                                }
                                MaskedNewEqualsX3.MaskSpecified = true;
                            }
                            // <attribute Name="X" V4Name="X" Optional="1" Type="INTEGER">
                            if (DataFilter4.XSpecified)
                            {
                                if(DataFilter4.X.Signed)
                                {
                                    MaskedNewEqualsX3.X.SignedValue = DataFilter4.X.SignedValue;
                                }
                                else
                                {
                                    MaskedNewEqualsX3.X.UnsignedValue = DataFilter4.X.UnsignedValue;
                                }
                                MaskedNewEqualsX3.XSpecified = true;
                            }
                            break;
                        // ONE_EVERY_N copies Period and Offset, and other source values are
                        // ignored.
                        case GenTool_CsDataServerDomAsr4.Iface.DataFilterTypeEnum.ONE_EVERY_N_CASE:
                            Iface.IOneEveryN OneEveryN3 = TransmissionModeCondition3.NewDataFilterAsOneEveryN();
                            // With a source Period of 4 and Offset of 1, both unsigned, the target
                            // gets Period 4 and Offset 1 with both Specified flags set. An absent
                            // Offset is left untouched.
                            if (DataFilter4.PeriodSpecified)
                            {
                                if(DataFilter4.Period.Signed)
                                {
                                    OneEveryN3.Period.SignedValue = DataFilter4.Period.SignedValue;
                                }
                                else
                                {
                                    OneEveryN3.Period.UnsignedValue = DataFilter4.Period.UnsignedValue;
                                }
                                OneEveryN3.PeriodSpecified = true;
                            }
                            if (DataFilter4.OffsetSpecified)
                            {
                                if(DataFilter4.Offset.Signed)
                                {
                                    OneEveryN3.Offset.SignedValue = DataFilter4.Offset.SignedValue;
                                }
                                else
                                {
                                    OneEveryN3.Offset.UnsignedValue = DataFilter4.Offset.UnsignedValue;
                                }
                                OneEveryN3.OffsetSpecified = true;
                            }
                            break;
                    }
                    // Set after the switch whenever the type was specified, whichever case ran,
                    // including a type that no case lists.
                    TransmissionModeCondition3.DataFilterSpecified = true;
                }
            }
            #endregion DataFilter
            #region Manual ISignalInIPdu
            // <element Name="I-SIGNAL-IN-I-PDU" V4Name="ISignalInIPdu" Minimum="0" Maximum="1" Category="Reference">
            if (obj.ISignalInIPduSpecified)
            {
                // The reference is passed on as its raw Value, together with the expected type
                // IISignalToIPduMapping and the condition that refers to it. No field of the
                // target is set directly by this step.
                ImportCheck.AddReference(obj.ISignalInIPdu.Value, typeof(Iface.IISignalToIPduMapping), TransmissionModeCondition3);
            }
            #endregion
        }
    }
}
