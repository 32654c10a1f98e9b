namespace Vector.VelroNo.PA.EEC.ErrorHandling
{
    /// <summary>
    /// Makes error records. A fatal record is kept in the store when it is made; warnings and
    /// errors are handed to <see cref="ErrorRecordStore.AddItem"/> by the caller.
    /// </summary>
    public static class ErrorRecordItemFactory
    {
        #region Public Methods

        /// <summary>
        /// Makes a warning record.
        /// </summary>
        public static ErrorRecordItem Warning(ErrorId id, string message, object related = null)
        {
            return new ErrorRecordItem(ErrorSeverity.Warning, id, message, related);
        }

        /// <summary>
        /// Makes an error record.
        /// </summary>
        public static ErrorRecordItem Error(ErrorId id, string message, object related = null)
        {
            return new ErrorRecordItem(ErrorSeverity.Error, id, message, related);
        }

        /// <summary>
        /// Makes a fatal record and keeps it in the store.
        /// </summary>
        public static ErrorRecordItem Fatal(ErrorId id, string message, object related = null)
        {
            var item = new ErrorRecordItem(ErrorSeverity.Fatal, id, message, related);
            ErrorRecordStore.Instance.AddItem(item);
            return item;
        }

        #endregion
    }
}
