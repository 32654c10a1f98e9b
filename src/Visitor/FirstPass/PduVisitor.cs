using GenTool_CsDataServerBase;
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// Common base for PDU visitors, holding the AUTOSAR 3 PDU being filled.
    /// </summary>
    abstract class PduVisitor : FibexElementVisitor
    {
        #region Data Members
        private IPdu _pdu3;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the pdu3.
        /// </summary>
        /// <value>The pdu3.</value>
        public IPdu Pdu3
        {
            get { return _pdu3; }
            set { _pdu3 = value; }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PduVisitor"/> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The element.</param>
        protected PduVisitor(ImportCheck importCheck,
                             IARObject owner,
                             IPdu element)
            : base(importCheck, owner, element)
        {
            // Set here, so every derived visitor shares the same target PDU.
            _pdu3 = element;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Visits the pdu.
        /// </summary>
        /// <param name="obj">The object.</param>
        protected void VisitPdu(Asr4.IPdu obj)
        {
            // A PDU adds nothing beyond the shared element handling, so derived visitors call this
            // for name and description.
            VisitFibexElement(obj);
        }
        #endregion
    }
}
