/*
 * Provides the shared step for visitors that copy an AUTOSAR 4 identifiable onto a target
 * identifiable passed in at construction. It copies the short name, registers the target in
 * ImportCheck under its path, and copies the description through
 * MultiLanguageOverviewParagraphVisitor. Derived visitors reach it through VisitIdentifiable,
 * either directly or via VisitPackageableElement.
 */
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;
using System.Text;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Vector.VelroNo.PA.EEC.ErrorHandling;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor
{
    abstract class IdentifiableVisitor : ARObjectVisitor
    {
        #region Data Members
        private IIdentifiable m_identifiable3;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the identifiable3.
        /// </summary>
        /// <value>The identifiable3.</value>
        protected IIdentifiable Identifiable3
        {
            get { return m_identifiable3; }
            set { m_identifiable3 = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="IdentifiableVisitor"/> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The element.</param>
        protected IdentifiableVisitor(ImportCheck importCheck, IARObject owner, IIdentifiable element) : base (importCheck, owner, element)
        {
            Identifiable3 = element;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Visits the identifiable.
        /// </summary>
        /// <param name="obj">The obj.</param>
        protected void VisitIdentifiable(Asr4.IIdentifiable obj)
        {
            VisitARObject(obj);
         
            // set id in unique name scope
            try
            {
                // Setting the name can throw DuplicateShortNameException. It is logged as a
                // NonUniqueShortName error, attached to the Owner if that is an IIdentifiable and
                // to null otherwise, and the visit goes on.
                Identifiable3.ShortName = obj.ShortName;
            }
            catch (GenTool_CsDataServerDomAsr.DuplicateShortNameException)
            {
                StringBuilder message = new StringBuilder();
                message.AppendFormat("Duplicate shortName detected");
                IIdentifiable identifiable = Owner as IIdentifiable;
                ErrorRecordStore.Instance.AddItem(ErrorRecordItemFactory.Error(ErrorId.NonUniqueShortName, message.ToString(), identifiable));
            }

            // This runs whether or not the name was accepted, so the path is whatever the target
            // reports at this point.
            ImportCheck.AddReferrable(Identifiable3, Identifiable3.AsrPath);

            if (obj.DescSpecified)
            {
                Identifiable3.DescSpecified = true;

                // get ml data
                IMlData2 mlData = Identifiable3.Desc;
                if (mlData != null)
                {
                    // The target becomes the owner of the paragraph visitor, which adds one
                    // language entry to mlData for each source paragraph. If Desc is null, the
                    // flag stays set but nothing is copied.
                    Asr4.IARObjectVisitor visitor = new MultiLanguageOverviewParagraphVisitor(ImportCheck, Identifiable3, mlData);
                    obj.Desc.Accept(visitor);
                }
            }
        }
        #endregion
    }
}
