using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor
{
    /// <summary>
    /// Step in the chain of base visits; packageable elements need nothing beyond the identifiable
    /// handling.
    /// </summary>
    abstract class PackageableElementVisitor : IdentifiableVisitor
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PackageableElementVisitor"/> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The element.</param>
        protected PackageableElementVisitor(ImportCheck importCheck,
                                            IARObject owner,
                                            IPackageableElement element)
            : base(importCheck, owner, element)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Visits the packageable element.
        /// </summary>
        /// <param name="obj">The obj.</param>
        protected void VisitPackageableElement(Asr4.IPackageableElement obj)
        {
            // Derived visitors call this to get name, description and registration.
            VisitIdentifiable(obj);
        }
        #endregion
    }
}
