/*
 * Checks a SystemSignal against the ISignals that reference it and creates a data type element for
 * a signal in the signal's own package. Patch first compares the lengths of all referencing
 * ISignals with each other and with their base type size definitions, and records any mismatch in
 * the shared ErrorRecordStore. It then takes the first referencing ISignal, passes its base type
 * and compu method to DataTypeUtility.AnalyzeBaseTypeDefinition, and copies or widens the
 * SystemSignal length. The Create methods build a boolean, string, integer or real type named
 * after the signal's short name plus "_Type" and attach it as the signal's DataType. They all
 * share model.DataTypeCache, keyed by the signal's path, so once a path is in the cache every
 * Create method returns without changes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.PA.EEC.ErrorHandling;
using ISystemSignal = GenTool_CsDataServerDomAsr.Iface.ISystemSignal;
using IIntegerType = GenTool_CsDataServerDomAsr.Iface.IIntegerType;
using IRealType = GenTool_CsDataServerDomAsr.Iface.IRealType;
using IARLimit = GenTool_CsDataServerDomAsr.Iface.IARLimit;
using IntervalTypeEnum = GenTool_CsDataServerDomAsr.Iface.IntervalTypeEnum;
using RealTypeEncodingEnum = GenTool_CsDataServerDomAsr.Iface.RealTypeEncodingEnum;
using IntervalTypeEnum4 = GenTool_CsDataServerDomAsr4.Iface.IntervalTypeEnum;
using ICompuMethod = GenTool_CsDataServerDomAsr4.Iface.ICompuMethod;
using ICompuScales = GenTool_CsDataServerDomAsr4.Iface.ICompuScales;
using ISwDataDefPropsConditional = GenTool_CsDataServerDomAsr4.Iface.ISwDataDefPropsConditional;
using IBaseTypeDirectDefinition = GenTool_CsDataServerDomAsr4.Iface.IBaseTypeDirectDefinition;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// Patches impossible SystemSignals as per Step 7.1, (SRS_ASAMAR21_10002209)
    /// </summary>
    internal sealed class SystemSignalPatcher
    {
        /// <summary>
        /// Works in two passes over model.GetSignalReference(systemSignal3). The first pass only
        /// reports: it compares lengths across all referencing ISignals and against base type size
        /// definitions, and adds errors without changing the model. The second pass acts only on
        /// the first referencing ISignal, because its loop body always ends in a break. If no
        /// ISignal references the signal, nothing happens.
        /// </summary>
        internal static void Patch(ISystemSignal systemSignal3, AutosarModel model)
        {
            // Holds the first length seen among the referencing ISignals. A disagreeing length
            // does not overwrite it, so every later check compares against that first value.
            // Example: lengths 8, 16, 8 give refLength 8 and one error, for the 16.
            ulong? refLength = null;
            // Check length on signals
            foreach (var referencedISignal in model.GetSignalReference(systemSignal3))
            {
                // ISignals without a length are skipped entirely, including their base type size
                // check.
                if (referencedISignal.LengthSpecified)
                {
                    // For the first ISignal that has a length, refLength has no value yet, so the
                    // else branch takes that length.
                    if (refLength.HasValue && referencedISignal.Length.UnsignedValue != refLength)
                    {
                        // Disagreement in length, skip length settings
                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormat(
                            "ISignals referencing SystemSignal {0} disagree on the signal length",
                            systemSignal3.AsrPath);
                        // The error carries refLength, the value agreed so far, and processing
                        // continues with the next ISignal instead of stopping.
                        ErrorRecordStore.Instance.AddItem(
                            ErrorRecordItemFactory.Error(ErrorId.ValueOfSignalLengthInconsistent, sb.ToString(), refLength));
                    }
                    else
                    {
                        // No value for length set, use ISignal/@Length in SystemSiganl/@Length
                        refLength = referencedISignal.Length.UnsignedValue;
                    }
                    // The base type check runs for each ISignal that has a length and compares
                    // against refLength as it stands after the step above, which is the first
                    // ISignal's length from then on. Every conditional variant with a directly
                    // defined, size-specified base type is checked, not only the first.
                    if (referencedISignal.NetworkRepresentationPropsSpecified)
                    {
                        // Check so that @SystemSignal.length > NetworkRepresentationProps.SwDataDefProps.SwDataDefPropsConditional.BaseType.baseTypeDefinition.baseTypeSizeDefinition.baseTypeSize
                        var swDataDefProps = referencedISignal.NetworkRepresentationProps;
                        foreach (var swDataDefPropsVariant in swDataDefProps.SwDataDefPropsVariantList)
                        {
                            // Variants of any other type fail the as-cast and are skipped.
                            var conditional = swDataDefPropsVariant as ISwDataDefPropsConditional;
                            if (conditional != null)
                            {
                                if (conditional.BaseTypeSpecified)
                                {
                                    var baseType = conditional.BaseType.Object;
                                    var baseTypeDef = baseType.BaseTypeDefinition;
                                    if (baseTypeDef != null)
                                    {
                                        // Base type definitions that are not direct definitions
                                        // have no size to compare and are skipped.
                                        var direct = baseTypeDef as IBaseTypeDirectDefinition;
                                        if (direct != null)
                                        {
                                            if (direct.BaseTypeSizeDefintionTypeSpecified)
                                            {
                                                // The actual SWBT definition
                                                var size =
                                                    DataTypeUtility.AnalyzeBaseTypeSizeDefinition(baseType, direct);
                                                // Example: refLength 16 and a base type size of 8
                                                // add one
                                                // ValueOfSignalLengthInconsistentWithBaseTypeSizeDef
                                                // entry; equal values add nothing.
                                                if (size != refLength)
                                                {
                                                    StringBuilder sb = new StringBuilder();
                                                    sb.AppendFormat(
                                                        "ISignal.length of {0} disagrees with the length definition in the referenced SwBaseType {1}",
                                                        systemSignal3.AsrPath, baseType.AsrPath);
                                                    ErrorRecordStore.Instance.AddItem(
                                                        ErrorRecordItemFactory.Error(
                                                            ErrorId.ValueOfSignalLengthInconsistentWithBaseTypeSizeDef,
                                                            sb.ToString(), refLength));
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Second pass. The break at the end of the loop body limits it to the first
            // referencing ISignal, whatever that ISignal's length or representation is.
            foreach (var referencedISignal in model.GetSignalReference(systemSignal3))
            {
                if (referencedISignal.NetworkRepresentationPropsSpecified)
                {
                    var swDataDefProps = referencedISignal.NetworkRepresentationProps;
                    foreach (var swDataDefPropsVariant in swDataDefProps.SwDataDefPropsVariantList)
                    {
                        var conditional = swDataDefPropsVariant as ISwDataDefPropsConditional;
                        if (conditional != null)
                        {
                            if (conditional.BaseTypeSpecified)
                            {
                                var baseType = conditional.BaseType.Object;
                                // A missing compu method is passed as null, so
                                // AnalyzeBaseTypeDefinition receives the base type either way.
                                // This call runs before the length patch below, so at that moment
                                // the SystemSignal still has the length it had on entry.
                                if (conditional.CompuMethodSpecified)
                                {
                                    var compuMethod = conditional.CompuMethod.Object;
                                    DataTypeUtility.AnalyzeBaseTypeDefinition(baseType, model, systemSignal3, compuMethod);
                                }
                                else
                                {
                                    DataTypeUtility.AnalyzeBaseTypeDefinition(baseType, model, systemSignal3, null);
                                }

                                // Only the first conditional variant with a base type is analyzed;
                                // later variants of the same ISignal are ignored.
                                break;
                            }
                        }
                    }
                }

                // Patch SystemSignal with length retrieved from sig at network level
                if (referencedISignal.LengthSpecified)
                {
                    // A missing SystemSignal length is taken from the ISignal, and an existing one
                    // can only be raised, never lowered. Example: SystemSignal 8 and ISignal 12
                    // give 12; SystemSignal 16 and ISignal 12 keep 16.
                    if (!systemSignal3.LengthSpecified)
                    {
                        systemSignal3.LengthSpecified = true;
                        systemSignal3.Length.UnsignedValue = referencedISignal.Length.UnsignedValue;
                    }
                    else if (referencedISignal.Length.UnsignedValue >
                             systemSignal3.Length.UnsignedValue)
                    {
                        systemSignal3.Length.UnsignedValue =
                            referencedISignal.Length.UnsignedValue;
                    }
                }
                // Unconditional, so the loop never reaches a second ISignal.
                break;
            }
        }

        /// <summary>
        /// Creates a BooleanType named "&lt;ShortName&gt;_Type" and sets it as the signal's
        /// DataType. No limits or other attributes are set.
        /// </summary>
        public static void CreateBooleanType(AutosarModel model, ISystemSignal systemSignal3)
        {
            var name = new StringBuilder();
            name.AppendFormat("{0}_Type", systemSignal3.ShortName);
            // If the signal already got a type of any kind in this conversion, nothing is created
            // and the signal's DataType is left untouched.
            if (model.DataTypeCache.ContainsKey(systemSignal3.AsrPath))
            {
                return;
            }
            
            // The signal is registered before the element is created, so a failure after this
            // point still blocks later attempts for the same signal.
            model.DataTypeCache.Add(systemSignal3.AsrPath, 1);
            // The new type is created in the same package that holds the signal.
            var package = model.GetPackageOfElement(systemSignal3);
            
            var booleanType = package.AddNewElementAsBooleanType();
            booleanType.ShortName = name.ToString();

            systemSignal3.DataTypeSpecified = true;
            systemSignal3.DataType.Object = booleanType;
        }

        /// <summary>
        /// Creates a StringType with the fixed encoding ISO-8859-1 and a maximum character count
        /// derived from the bit length. The caching works as in CreateBooleanType.
        /// </summary>
        public static void CreateStringType(AutosarModel model, ISystemSignal systemSignal3, ulong length)
        {
            var name = new StringBuilder();
            name.AppendFormat("{0}_Type", systemSignal3.ShortName);
            if (model.DataTypeCache.ContainsKey(systemSignal3.AsrPath))
            {
                return;
            }

            model.DataTypeCache.Add(systemSignal3.AsrPath, 1);
            var package = model.GetPackageOfElement(systemSignal3);

            var stringType = package.AddNewElementAsStringType();
            stringType.ShortName = name.ToString();
            stringType.EncodingSpecified = true;
            stringType.Encoding = "ISO-8859-1";
            stringType.MaxNumberOfCharsSpecified = true;
            // The bit length is divided by 8 in integer division, and one character is added.
            // Example: length 16 gives 3, length 12 gives 2, and length 0 gives 1.
            stringType.MaxNumberOfChars.UnsignedValue = (length/8) + 1;

            systemSignal3.DataTypeSpecified = true;
            systemSignal3.DataType.Object = stringType;
        }

        /// <summary>
        /// Returns null when the signal already got a type. Callers treat null as a signal to stop
        /// and set no limits.
        /// </summary>
        private static IIntegerType CreateIntegerType(AutosarModel model, ISystemSignal systemSignal3)
        {
            // The returned IntegerType has no limits yet; each caller sets them immediately after
            // a non-null result.
            var name = new StringBuilder();
            name.AppendFormat("{0}_Type", systemSignal3.ShortName);
            if (model.DataTypeCache.ContainsKey(systemSignal3.AsrPath))
            {
                return null;
            }

            model.DataTypeCache.Add(systemSignal3.AsrPath, 1);
            var package = model.GetPackageOfElement(systemSignal3);

            var intType = package.AddNewElementAsIntegerType();
            intType.ShortName = name.ToString();

            systemSignal3.DataTypeSpecified = true;
            systemSignal3.DataType.Object = intType;

            return intType;
        }


        /// <summary>
        /// The bounds are 0 to 2^length − 1 and come from the bit length alone.
        /// </summary>
        public static void CreateUnsignedIntegerTypeAutomaticBounds(AutosarModel model, ISystemSignal systemSignal3, ulong length)
        {
            var intType = CreateIntegerType(model, systemSignal3);
            if (intType == null)
            {
                return;
            }

            // This step is skipped when CreateIntegerType returned null, so a signal that already
            // has a type is left unchanged.
            SetLimitsUnsignedInteger(intType, length);
        }

        /// <summary>
        /// Writes the closed limits [0, 2^length − 1] as decimal strings. Example: length 8 gives 0
        /// and 255, and length 1 gives 0 and 1.
        /// </summary>
        private static void SetLimitsUnsignedInteger(IIntegerType integerType3, ulong length)
        {
            integerType3.LowerLimitSpecified = true;
            IARLimit limit = integerType3.LowerLimit;
            limit.IntervalTypeSpecified = true;
            limit.IntervalType = IntervalTypeEnum.CLOSED;
            limit.ValueSpecified = true;
            limit.Value = "0";

            integerType3.UpperLimitSpecified = true;
            var upperLimit = integerType3.UpperLimit;
            upperLimit.IntervalTypeSpecified = true;
            upperLimit.IntervalType = IntervalTypeEnum.CLOSED;
            upperLimit.ValueSpecified = true;
            ulong max;
            // C# uses only the low six bits of a 64-bit shift count, so 1UL << 64 would be 1 and
            // the formula would give 0. Length 64 is therefore handled here as UInt64.MaxValue,
            // 18446744073709551615.
            if (64 == length)
            {
                max = UInt64.MaxValue;
            }
            else
            {
                max = (1UL << (int) length) - 1;
            }
            upperLimit.Value = max.ToString();
        }

        /// <summary>
        /// The bounds are the two's-complement range of the bit length.
        /// </summary>
        public static void CreateSignedIntegerTypeAutomaticBounds(AutosarModel model, ISystemSignal systemSignal3, ulong length)
        {
            var intType = CreateIntegerType(model, systemSignal3);
            if (intType == null)
            {
                return;
            }

            SetLimitsSignedInteger(intType, length);
        }

        /// <summary>
        /// Writes the closed limits [−2^(length−1), 2^(length−1) − 1]. Example: length 8 gives -128
        /// and 127, length 16 gives -32768 and 32767, and length 1 gives -1 and 0.
        /// </summary>
        private static void SetLimitsSignedInteger(IIntegerType integerType3, ulong length)
        {
            integerType3.LowerLimitSpecified = true;
            IARLimit limit = integerType3.LowerLimit;
            limit.IntervalTypeSpecified = true;
            limit.IntervalType = IntervalTypeEnum.CLOSED;
            limit.ValueSpecified = true;
            var lowerBound = -(1L << ((int) length - 1));
            limit.Value = lowerBound.ToString();

            integerType3.UpperLimitSpecified = true;
            var upperLimit = integerType3.UpperLimit;
            upperLimit.IntervalTypeSpecified = true;
            upperLimit.IntervalType = IntervalTypeEnum.CLOSED;
            upperLimit.ValueSpecified = true;
            long upperBound = (1L << ((int) length - 1)) - 1;
            upperLimit.Value = upperBound.ToString();
        }

        /// <summary>
        /// Writes both strings verbatim as closed lower and upper limits. They are not parsed, so
        /// their format and order are up to the caller. Nothing is written if the signal already
        /// has a type.
        /// </summary>
        public static void CreateIntegerTypeManualBounds(AutosarModel model, ISystemSignal systemSignal3, string lowerLimit, string upperLimit)
        {
            var intType = CreateIntegerType(model, systemSignal3);
            if (intType == null)
            {
                return;
            }

            intType.LowerLimitSpecified = true;
            IARLimit limit = intType.LowerLimit;
            limit.IntervalTypeSpecified = true;
            limit.IntervalType = IntervalTypeEnum.CLOSED;
            limit.ValueSpecified = true;
            limit.Value = lowerLimit;

            intType.UpperLimitSpecified = true;
            var uperlimit = intType.UpperLimit;
            uperlimit.IntervalTypeSpecified = true;
            uperlimit.IntervalType = IntervalTypeEnum.CLOSED;
            uperlimit.ValueSpecified = true;
            uperlimit.Value = upperLimit;
        }

        /// <summary>
        /// Every real type created here allows NaN. The cache entry, keyed by the signal's path,
        /// works as in CreateIntegerType.
        /// </summary>
        private static IRealType CreateRealType(AutosarModel model, ISystemSignal systemSignal3, RealTypeEncodingEnum encoding)
        {
            // Returns null for a cached signal; otherwise the returned type has its encoding and
            // AllowNaN set but no limits yet.
            var name = new StringBuilder();
            name.AppendFormat("{0}_Type", systemSignal3.ShortName);
            if (model.DataTypeCache.ContainsKey(systemSignal3.AsrPath))
            {
                return null;
            }

            model.DataTypeCache.Add(systemSignal3.AsrPath, 1);

            var package = model.GetPackageOfElement(systemSignal3);
            var realType = package.AddNewElementAsRealType();
            realType.EncodingSpecified = true;
            realType.Encoding = encoding;
            realType.AllowNaNSpecified = true;
            realType.AllowNaN = true;

            realType.ShortName = name.ToString();
            systemSignal3.DataTypeSpecified = true;
            systemSignal3.DataType.Object = realType;

            return realType;
        }

        /// <summary>
        /// Marks both limits INFINITE and sets no value, so the type is unbounded on both sides.
        /// </summary>
        public static void CreateRealTypeWithInfiniteBounds(AutosarModel model, ISystemSignal systemSignal3, RealTypeEncodingEnum encoding)
        {
            var realType = CreateRealType(model, systemSignal3, encoding);
            if (realType == null)
            {
                return;
            }

            realType.LowerLimitSpecified = true;
            IARLimit limit = realType.LowerLimit;
            limit.IntervalTypeSpecified = true;
            limit.IntervalType = IntervalTypeEnum.INFINITE;
            realType.UpperLimitSpecified = true;
            var upperLimit = realType.UpperLimit;
            upperLimit.IntervalTypeSpecified = true;
            upperLimit.IntervalType = IntervalTypeEnum.INFINITE;
        }

        /// <summary>
        /// Takes the smallest finite lower limit and the largest finite upper limit over all scales
        /// of the compu method's internal-to-physical conversion and writes them as closed limits.
        /// The type is created and attached before the compu method is read, so compuMethod4 must
        /// not be null. If no range can be found, the type keeps no limits, unlike the integer
        /// variants, which fall back to bit-length bounds.
        /// </summary>
        public static void CreateRealTypeWithFiniteBounds(AutosarModel model, ISystemSignal systemSignal3,
            RealTypeEncodingEnum encoding, ICompuMethod compuMethod4)
        {
            var realType = CreateRealType(model, systemSignal3, encoding);
            if (realType == null)
            {
                return;
            }

            // These start values are replaced by any parsed limit. Double.MinValue is the most
            // negative double, not the smallest positive one.
            double min = Double.MaxValue;
            double max = Double.MinValue;
            // Each missing piece of the conversion, including content other than scales, returns
            // early and leaves the created type without limits.
            if (!compuMethod4.CompuInternalToPhysSpecified)
            {
                return;
            }
            var compu = compuMethod4.CompuInternalToPhys;
            if (!compu.CompuContentSpecified)
            {
                return;
            }
            var compuScales = compu.CompuContent as ICompuScales;
            if (compuScales == null)
            {
                return;
            }
            
            // Example: scales [0, 10] and [10, 100.5] give min 0 and max 100.5; scales with lower
            // limits -5 and 3 give min -5.
            foreach (var compuScale in compuScales.CompuScaleList)
            {
                if (compuScale.LowerLimitSpecified)
                {
                    var lowerLimit = compuScale.LowerLimit;
                    if (lowerLimit.IntervalTypeSpecified)
                    {
                        // INFINITE limits, and values that do not parse as double with the invariant
                        // culture, are ignored.
                        if (!lowerLimit.IntervalType.Equals(IntervalTypeEnum4.INFINITE))
                        {
                            double value;
                            if (Double.TryParse(lowerLimit.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                            {
                                if (value < min)
                                {
                                    min = value;
                                }
                            }
                        }
                    }

                }
                if (compuScale.UpperLimitSpecified)
                {
                    var upperLimit = compuScale.UpperLimit;
                    if (upperLimit.IntervalTypeSpecified)
                    {
                        if (!upperLimit.IntervalType.Equals(IntervalTypeEnum4.INFINITE))
                        {
                            double value;
                            if (Double.TryParse(upperLimit.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                            {
                                if (value > max)
                                {
                                    max = value;
                                }
                            }
                        }
                    }
                }
            }

            // This is still true when no lower limit or no upper limit was found. Example: a
            // single upper limit of 7 leaves min at Double.MaxValue, and a single lower limit of 5
            // leaves max at Double.MinValue; both cases return here with no limits written.
            if (min > max)
            {
                return;
            }

            realType.LowerLimitSpecified = true;
            {
                IARLimit limit = realType.LowerLimit;
                limit.IntervalTypeSpecified = true;
                limit.IntervalType = IntervalTypeEnum.CLOSED;
                limit.ValueSpecified = true;
                // The invariant culture keeps the decimal point, so the value is written as 100.5
                // and not 100,5 under a culture that uses commas.
                limit.Value = min.ToString(CultureInfo.InvariantCulture);

                realType.UpperLimitSpecified = true;
                IARLimit upperLimit = realType.UpperLimit;
                upperLimit.IntervalTypeSpecified = true;
                upperLimit.IntervalType = IntervalTypeEnum.CLOSED;
                upperLimit.ValueSpecified = true;
                upperLimit.Value = max.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Overload that writes caller-given strings as closed limits without parsing them, like
        /// CreateIntegerTypeManualBounds but on a real type that also allows NaN.
        /// </summary>
        public static void CreateRealTypeWithFiniteBounds(AutosarModel model, ISystemSignal systemSignal3,
            RealTypeEncodingEnum encoding, string lowerLimit, string upperLimit)
        {
            var realType = CreateRealType(model, systemSignal3, encoding);
            if (realType == null)
            {
                return;
            }

            realType.LowerLimitSpecified = true;
            IARLimit limit = realType.LowerLimit;
            limit.IntervalTypeSpecified = true;
            limit.IntervalType = IntervalTypeEnum.CLOSED;
            limit.ValueSpecified = true;
            limit.Value = lowerLimit;

            realType.UpperLimitSpecified = true;
            var uperlimit = realType.UpperLimit;
            uperlimit.IntervalTypeSpecified = true;
            uperlimit.IntervalType = IntervalTypeEnum.CLOSED;
            uperlimit.ValueSpecified = true;
            uperlimit.Value = upperLimit;
        }

        /// <summary>
        /// Works like the real-type compu variant but parses limits as long. It falls back to the
        /// bit-length range from SetLimitsSignedInteger whenever the compu method has no scales or
        /// yields no usable lower and upper pair. compuMethod4 must not be null.
        /// </summary>
        public static void CreateSignedIntegerType(AutosarModel model, ISystemSignal systemSignal3,
            ICompuMethod compuMethod4, ulong length)
        {
            var intType = CreateIntegerType(model, systemSignal3);
            if (intType == null)
            {
                return;
            }

            long min = Int64.MaxValue;
            long max = Int64.MinValue;
            if (!compuMethod4.CompuInternalToPhysSpecified)
            {
                SetLimitsSignedInteger(intType, length);
                return;
            }

            var compu = compuMethod4.CompuInternalToPhys;
            if (!compu.CompuContentSpecified)
            {
                SetLimitsSignedInteger(intType, length);
                return;
            }
            var compuScales = compu.CompuContent as ICompuScales;
            if (compuScales == null)
            {
                SetLimitsSignedInteger(intType, length);
                return;
            }

            foreach (var compuScale in compuScales.CompuScaleList)
            {
                if (compuScale.LowerLimitSpecified)
                {
                    var lowerLimit = compuScale.LowerLimit;
                    if (lowerLimit.IntervalTypeSpecified)
                    {
                        if (!lowerLimit.IntervalType.Equals(IntervalTypeEnum4.INFINITE))
                        {
                            long value;
                            // The default long.TryParse accepts only integer styles in the current
                            // culture, so a scale limit such as "1.5" or "1e3" fails and is
                            // ignored.
                            if (long.TryParse(lowerLimit.Value, out value))
                            {
                                if (value < min)
                                {
                                    min = value;
                                }
                            }
                        }
                    }

                }
                if (compuScale.UpperLimitSpecified)
                {
                    var upperLimit = compuScale.UpperLimit;
                    if (upperLimit.IntervalTypeSpecified)
                    {
                        if (!upperLimit.IntervalType.Equals(IntervalTypeEnum4.INFINITE))
                        {
                            long value;
                            if (Int64.TryParse(upperLimit.Value, out value))
                            {
                                if (value > max)
                                {
                                    max = value;
                                }
                            }
                        }
                    }
                }
            }

            // No usable scale limit was found, so the bounds fall back to those derived from the
            // bit length.
            if (min > max)
            {
                SetLimitsSignedInteger(intType, length);
                return;
            }

            // Example: scales [-10, 0] and [0, 250] give the closed limits -10 and 250, regardless
            // of the bit length.
            intType.LowerLimitSpecified = true;
            {
                IARLimit limit = intType.LowerLimit;
                limit.IntervalTypeSpecified = true;
                limit.IntervalType = IntervalTypeEnum.CLOSED;
                limit.ValueSpecified = true;
                limit.Value = min.ToString();

                intType.UpperLimitSpecified = true;
                IARLimit upperLimit = intType.UpperLimit;
                upperLimit.IntervalTypeSpecified = true;
                upperLimit.IntervalType = IntervalTypeEnum.CLOSED;
                upperLimit.ValueSpecified = true;
                upperLimit.Value = max.ToString();
            }
        }

        /// <summary>
        /// Same as CreateSignedIntegerType, but it parses limits as ulong and falls back to
        /// SetLimitsUnsignedInteger.
        /// </summary>
        public static void CreateUnsignedIntegerType(AutosarModel model, ISystemSignal systemSignal3,
            ICompuMethod compuMethod4, ulong length)
        {
            var intType = CreateIntegerType(model, systemSignal3);
            if (intType == null)
            {
                return;
            }

            // UInt64.MinValue is 0, so max starts at 0 and any parsed upper limit, including 0,
            // can only keep it or raise it.
            ulong min = UInt64.MaxValue;
            ulong max = UInt64.MinValue;
            if (!compuMethod4.CompuInternalToPhysSpecified)
            {
                SetLimitsUnsignedInteger(intType, length);
                return;
            }

            var compu = compuMethod4.CompuInternalToPhys;
            if (!compu.CompuContentSpecified)
            {
                SetLimitsUnsignedInteger(intType, length);
                return;
            }
            var compuScales = compu.CompuContent as ICompuScales;
            if (compuScales == null)
            {
                SetLimitsUnsignedInteger(intType, length);
                return;
            }

            foreach (var compuScale in compuScales.CompuScaleList)
            {
                if (compuScale.LowerLimitSpecified)
                {
                    var lowerLimit = compuScale.LowerLimit;
                    if (lowerLimit.IntervalTypeSpecified)
                    {
                        if (!lowerLimit.IntervalType.Equals(IntervalTypeEnum4.INFINITE))
                        {
                            ulong value;
                            // A negative scale limit such as "-1" does not parse as ulong and is
                            // skipped.
                            if (UInt64.TryParse(lowerLimit.Value, out value))
                            {
                                if (value < min)
                                {
                                    min = value;
                                }
                            }
                        }
                    }

                }
                if (compuScale.UpperLimitSpecified)
                {
                    var upperLimit = compuScale.UpperLimit;
                    if (upperLimit.IntervalTypeSpecified)
                    {
                        if (!upperLimit.IntervalType.Equals(IntervalTypeEnum4.INFINITE))
                        {
                            ulong value;
                            if (UInt64.TryParse(upperLimit.Value, out value))
                            {
                                if (value > max)
                                {
                                    max = value;
                                }
                            }
                        }
                    }
                }
            }

            // Example: a single scale with only an upper limit of 50 leaves min at
            // UInt64.MaxValue, so the bit-length range is used; a scale [0, 50] gives the limits 0
            // and 50.
            if (min > max)
            {
                SetLimitsUnsignedInteger(intType, length);
                return;
            }

            intType.LowerLimitSpecified = true;
            {
                IARLimit limit = intType.LowerLimit;
                limit.IntervalTypeSpecified = true;
                limit.IntervalType = IntervalTypeEnum.CLOSED;
                limit.ValueSpecified = true;
                limit.Value = min.ToString();

                intType.UpperLimitSpecified = true;
                IARLimit upperLimit = intType.UpperLimit;
                upperLimit.IntervalTypeSpecified = true;
                upperLimit.IntervalType = IntervalTypeEnum.CLOSED;
                upperLimit.ValueSpecified = true;
                upperLimit.Value = max.ToString();
            }
        }
    }
}
