using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor
{
    /// <summary>
    /// Step in the chain of base visits, so derived visitors can call the level that matches their
    /// type.
    /// </summary>
    abstract class FibexElementVisitor : PackageableElementVisitor
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FibexElementVisitor"/> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The element.</param>
        protected FibexElementVisitor(ImportCheck importCheck,
                                      IARObject owner,
                                      IFibexElement element)
            : base(importCheck, owner, element)
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Visits the fibex element.
        /// </summary>
        /// <param name="obj">The obj.</param>
        protected void VisitFibexElement(Asr4.IFibexElement obj)
        {
            // Adds nothing of its own; it passes straight to the packageable level.
            VisitPackageableElement(obj);
        }
        #endregion
    }
}
