using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor
{
    /// <summary>
    /// A class for visiting ar-elements.
    /// </summary>
    internal abstract class ARElementVisitor : IdentifiableVisitor
    {
        #region Fields

        /// <summary>
        /// Member of type <see cref="IARElement"/> representing instance of AR element three.
        /// </summary>
        private IARElement arElement3;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ARElementVisitor"/> class using the specified import checker, owner and ar-element.
        /// In addition it also inits the <see cref="arElement3"/> member.
        /// </summary>
        /// <param name="importCheck">The <see cref="ImportCheck"/> the element is processed with.</param>
        /// <param name="owner">The <see cref="IARObject"/> owning the element.</param>
        /// <param name="element">The <see cref="IARElement"/> of the element.</param>
        protected ARElementVisitor(
            ImportCheck importCheck,
            IARObject owner,
            IARElement element)
            : base(importCheck, owner, element)
        {
            // The AUTOSAR 3 element is kept in this visitor as well as being passed to the base
            // visitor.
            this.arElement3 = element;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Visits an AR-Element. Calls from 'IARObjectVisitor' method accept.
        /// </summary>
        /// <param name="obj">The AR-Element to visit.</param>
        protected void VisitARElement(Asr4.IARElement obj)
        {
            // An AR element adds nothing beyond the identifiable visit here; derived visitors call
            // this to run the shared identifiable handling.
            VisitIdentifiable(obj);
        }
        #endregion
    }
}
