using System.Collections.Generic;

namespace Vector.VelroNo.PA.EEC.ErrorHandling
{
    /// <summary>
    /// Keeps the error records of the process in the order they were added.
    /// </summary>
    public sealed class ErrorRecordStore
    {
        #region Fields

        /// <summary>
        /// The member records.
        /// </summary>
        private readonly List<ErrorRecordItem> m_items = new List<ErrorRecordItem>();

        #endregion

        #region Properties

        /// <summary>
        /// Gets the one store of the process.
        /// </summary>
        public static ErrorRecordStore Instance { get; } = new ErrorRecordStore();

        /// <summary>
        /// Gets the records in the order they were added.
        /// </summary>
        public IReadOnlyList<ErrorRecordItem> Items
        {
            get { return m_items; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Adds a record.
        /// </summary>
        /// <param name="item">The record.</param>
        public void AddItem(ErrorRecordItem item)
        {
            m_items.Add(item);
        }

        #endregion
    }
}
