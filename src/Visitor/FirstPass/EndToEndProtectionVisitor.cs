using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// A class for visiting end-to-end-protection-elements.
    /// </summary>
    internal sealed class EndToEndProtectionVisitor : IdentifiableVisitor
    {
        #region Fields

        /// <summary>
        /// Member of type <see cref="IEndToEndProtection"/> representing instance of end-to-end-protection three.
        /// </summary>
        private IEndToEndProtection m_endToEndProtection;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the <see cref="IEndToEndProtection"/> for this EndToEndProtectionVisitor.
        /// </summary>
        /// <value>The <see cref="IEndToEndProtection"/> for this EndToEndProtectionVisitor.</value>
        private IEndToEndProtection EndToEndProtection3
        {
            get { return this.m_endToEndProtection; }
            set { this.m_endToEndProtection = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="EndToEndProtectionVisitor"/> class using the specified import checker, owner and end-to-end-protection-element.
        /// In addition it also inits the <see cref="m_endToEndProtection"/> member.
        /// </summary>
        /// <param name="importCheck">The <see cref="ImportCheck"/> the element is processed with.</param>
        /// <param name="owner">The <see cref="IARObject"/> owning the element.</param>
        /// <param name="element">The <see cref="IEndToEndProtection"/> of the element.</param>
        public EndToEndProtectionVisitor(
            ImportCheck importCheck,
            IARObject owner,
            IEndToEndProtection element)
            : base(importCheck, owner, element)
        {
            this.EndToEndProtection3 = element;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Visits an end-to-end-protection and populates Model3x accordingly after a cross check to assure validity of the conversion only.
        /// </summary>
        /// <param name="obj">The end-to-end-protection to visit.</param>
        public override void VisitEndToEndProtection(Asr4.IEndToEndProtection obj)
        {
            // Nested PDU entries are created in source order and null entries are skipped, the
            // same rule the protection set follows.
            this.VisitIdentifiable(obj);
            foreach (Asr4.IEndToEndProtectionISignalIPdu endToEndProtectionISignalIPdu in obj.EndToEndProtectionISignalIPduList)
            {
                if (endToEndProtectionISignalIPdu != null)
                {
                    var endToEndProtectionISignalIPdu3 = this.EndToEndProtection3.AddNewEndToEndProtectionISignalIPdu();
                    var endToEndProtectionISignalIPduVis = new EndToEndProtectionISignalIPduVisitor(this.ImportCheck, this.EndToEndProtection3, endToEndProtectionISignalIPdu3);
                    endToEndProtectionISignalIPdu.Accept(endToEndProtectionISignalIPduVis);
                }
            }

            if (obj.EndToEndProfileSpecified)
            {
                var endToEndDescription = obj.EndToEndProfile;
                // Setting the Specified flag first causes the target profile to exist, so the
                // following read yields the object that the description visitor fills in place.
                this.EndToEndProtection3.EndToEndProfileSpecified = true;
                var endToEndDescription3 = this.EndToEndProtection3.EndToEndProfile;
                var endToEndDescriptionVis = new EndToEndDescriptionVisitor(this.ImportCheck, this.EndToEndProtection3, endToEndDescription3);
                endToEndDescription.Accept(endToEndDescriptionVis);
            }
        }
        #endregion
    }
}
