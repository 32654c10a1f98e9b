/*
 * Lists the ids an error record can carry; the example program prints each record's id by its
 * member name, not its number, beside the severity and message.
 */
namespace Vector.VelroNo.PA.EEC.ErrorHandling
{
    /// <summary>
    /// The identifiers of the error records the converter reports.
    /// </summary>
    public enum ErrorId
    {
        /// <summary>
        /// No member has an explicit value, so the numbers follow declaration order from 0;
        /// inserting a member renumbers every member below it.
        /// </summary>
        ArValueReductionError,
        CategoryNotSupported,
        ComplexDataTypesNotSupported,
        ConversionIssue3,
        DataServerLoadFailed,
        DataServerLoadNotApplied,
        DataServer_100113,
        EEC_GUI_EcuParamTrans_24,
        EEC_GUI_EcuParamTrans_25,
        Ecuc_EIT_WriterGeneratorTask_0000,
        Import_UnsupportedCycleRepetition5,
        Import_UnsupportedCycleRepetition10,
        Import_UnsupportedCycleRepetition20,
        Import_UnsupportedCycleRepetition40,
        Import_UnsupportedCycleRepetition50,
        NmCbvPositionNot0or1,
        NmNidPositionNot0or1,
        NonUniqueShortName,
        SwBaseTypeAbsSizeNotSpecified,
        SwBaseTypeCategoryNotSpecified,
        SwBaseTypeCategoryNotSupported,
        SwBaseTypeMaxSizeNotSpecified,
        SystemSignalsLengthEmpty,
        ValueOfSignalLengthInconsistent,
        ValueOfSignalLengthInconsistentWithBaseTypeSizeDef,
    }
}
