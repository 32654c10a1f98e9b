using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// Maps an AUTOSAR 4 XCP PDU onto an AUTOSAR 3 user defined PDU.
    /// </summary>
    sealed class XcpPduVisitor : PduVisitor
    {
        #region Data Members
        private IUserDefinedPdu m_userDefinedPdu3;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the user defined PDU3.
        /// </summary>
        /// <value>The user defined PDU3.</value>
        public IUserDefinedPdu UserDefinedPdu3
        {
            get { return m_userDefinedPdu3; }
            set { m_userDefinedPdu3 = value; }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="XcpPduVisitor"/> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The element.</param>
        public XcpPduVisitor(ImportCheck importCheck,
                             IARObject owner,
                             IUserDefinedPdu element)
            : base(importCheck, owner, element)
        {
            // The same object is also held as Pdu3 by the base class.
            UserDefinedPdu3 = element;
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Visits the XCP Pdu.
        /// </summary>
        /// <param name="obj">The object.</param>
        public override void VisitXcpPdu(Asr4.IXcpPdu obj)
        {
            // Only the common PDU data is carried over; XCP-specific content is not read.
            VisitPdu(obj);

            if (obj.LengthSpecified)
            {
                UserDefinedPdu3.LengthSpecified = true;
                // As for the other PDUs, the length in bytes becomes a length in bits.
                UserDefinedPdu3.Length.UnsignedValue = obj.Length.UnsignedValue * 8;
            }
        }
        #endregion
    }
}
