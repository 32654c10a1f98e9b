using GenTool_CsDataServerDomAsr4;
using GenTool_CsDataServerDomAsr.Iface;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using GenTool_CsDataServerBase;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// Carries the PDU triggering references of an AUTOSAR 4 PDU group over to its AUTOSAR 3
    /// counterpart.
    /// </summary>
    sealed class PdurIPduGroupVisitor : FibexElementVisitor
    {
        #region Data Members
        private IPdurIPduGroup m_pdurIpduGroup3;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the pdur ipdu group3.
        /// </summary>
        /// <value>The pdur ipdu group3.</value>
        public IPdurIPduGroup PdurIpduGroup3
        {
            get { return m_pdurIpduGroup3; }
            set { m_pdurIpduGroup3 = value; }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PdurIPduGroupVisitor"/> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The element.</param>
        public PdurIPduGroupVisitor(ImportCheck importCheck,
                                    IARObject owner,
                                    IPdurIPduGroup element)
            : base(importCheck, owner, element)
        {
            // The AUTOSAR 3 group becomes the source of every reference recorded during the visit.
            PdurIpduGroup3 = element;
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Visits the pdur ipdu group.
        /// </summary>
        /// <param name="obj">The object.</param>
        public override void VisitPdurIPduGroup(Asr4.IPdurIPduGroup obj)
        {
            // The group's name, description and registration are handled first, before its PDU
            // list is walked.
            VisitFibexElement(obj);
            foreach (Asr4.IPduTriggeringRefConditional reference in obj.IPduList)
            {
                // Entries without a triggering are skipped silently rather than reported.
                if (reference.PduTriggeringSpecified)
                {
                    Asr4.IPduTriggering_Ref pduTriggering = reference.PduTriggering;
                    // Only the path is stored; the triggering is linked once all elements exist.
                    ImportCheck.AddReference(pduTriggering.Value, typeof(IIPduTriggering), PdurIpduGroup3, obj);
                }
            }
        }
        #endregion
    }
}
