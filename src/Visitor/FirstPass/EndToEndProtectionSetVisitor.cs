using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// A class for visiting end-to-end-protection-set-elements.
    /// </summary>
    internal sealed class EndToEndProtectionSetVisitor : ARElementVisitor
    {
        #region Fields

        /// <summary>
        /// Member of type <see cref="IEndToEndProtectionSet"/> representing instance of end-to-end-protection-set three.
        /// </summary>
        private IEndToEndProtectionSet m_endToEndProtectionSet3;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the <see cref="IEndToEndProtectionSet"/> for this EndToEndProtectionSetVisitor.
        /// </summary>
        /// <value>The <see cref="IEndToEndProtectionSet"/> for this EndToEndProtectionSetVisitor.</value>
        private IEndToEndProtectionSet EndToEndProtectionSet3
        {
            get { return this.m_endToEndProtectionSet3; }
            set { this.m_endToEndProtectionSet3 = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="EndToEndProtectionSetVisitor"/> class using the specified import checker, owner and end-to-end-protection-set-element.
        /// In addition it also inits the <see cref="m_endToEndProtectionSet3"/> member.
        /// </summary>
        /// <param name="importCheck">The <see cref="ImportCheck"/> the element is processed with.</param>
        /// <param name="owner">The <see cref="IARObject"/> owning the element.</param>
        /// <param name="element">The <see cref="IEndToEndProtectionSet"/> of the element.</param>
        public EndToEndProtectionSetVisitor(
            ImportCheck importCheck,
            IARObject owner,
            IEndToEndProtectionSet element)
            : base(importCheck, owner, element)
        {
            this.EndToEndProtectionSet3 = element;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Visits an end-to-end-protection-set and calls visit for all containing end-to-end-protections.
        /// </summary>
        /// <param name="obj">The end-to-end-protection-set to visit.</param>
        public override void VisitEndToEndProtectionSet(Asr4.IEndToEndProtectionSet obj)
        {
            // Each non-null protection in the source gets a new AUTOSAR 3 protection, which the
            // nested visitor then fills; null entries are skipped.
            this.VisitARElement(obj);
            foreach (Asr4.IEndToEndProtection endToEndProtection in obj.EndToEndProtectionList)
            {
                if (endToEndProtection != null)
                {
                    // The target is created before it is visited, so the AUTOSAR 3 order matches
                    // the source order, minus the nulls.
                    var endToEndProtection3 = this.EndToEndProtectionSet3.AddNewEndToEndProtection();
                    var endToEndProtectionVis = new EndToEndProtectionVisitor(this.ImportCheck, this.EndToEndProtectionSet3, endToEndProtection3);
                    endToEndProtection.Accept(endToEndProtectionVis);
                }
            }
        }
        #endregion
    }
}
