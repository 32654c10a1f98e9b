namespace Vector.VelroNo.PA.EEC.ErrorHandling
{
    /// <summary>
    /// The severity of an error record.
    /// </summary>
    public enum ErrorSeverity
    {
        Warning,
        Error,
        Fatal,
    }

    /// <summary>
    /// One error record: its severity, id, message and the element it relates to.
    /// </summary>
    public sealed class ErrorRecordItem
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorRecordItem"/> class.
        /// </summary>
        internal ErrorRecordItem(ErrorSeverity severity, ErrorId id, string message, object related)
        {
            Severity = severity;
            Id = id;
            Message = message;
            Related = related;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the severity.
        /// </summary>
        public ErrorSeverity Severity { get; }

        /// <summary>
        /// Gets the error id.
        /// </summary>
        public ErrorId Id { get; }

        /// <summary>
        /// Gets the message.
        /// </summary>
        public string Message { get; }

        /// <summary>
        /// Gets the related AUTOSAR 3 or AUTOSAR 4 element, or null.
        /// </summary>
        public object Related { get; }

        #endregion
    }
}
