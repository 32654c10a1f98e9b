using GenTool_CsDataServerDomAsr.Iface;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// Pulls the text of one AUTOSAR 4 limit out for the caller to read afterwards.
    /// </summary>
    sealed class LimitVisitor : ARObjectVisitor
    {
        #region Data Members
        string m_value;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public string Value
        {
            // Stays null when the limit had no text.
            get { return m_value; }
            set { m_value = value; }
        }
        #endregion
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="LimitVisitor"/> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The element.</param>
        public LimitVisitor(ImportCheck importCheck,
                            IARObject owner,
                            IDataConstrRule element)
            : base(importCheck, owner, element)
        {
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Visits the limit.
        /// </summary>
        /// <param name="obj">The obj.</param>
        public override void VisitLimit(Asr4.ILimit obj)
        {
            VisitARObject(obj);
            // An empty limit text is treated like no text, so Value does not become an empty
            // string.
            if (!string.IsNullOrEmpty(obj.Value))
            {
                Value = obj.Value;
            }
        }
        #endregion
    }
}
