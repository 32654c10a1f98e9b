using GenTool_CsDataServerBase;
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4;
using GenTool_CsDataServerDomAsr4.Model;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor
{
    /// <summary>
    /// Base for all visitors, holding the shared ImportCheck, the AUTOSAR 3 owner and the AUTOSAR 3
    /// element being filled.
    /// </summary>
    abstract class ARObjectVisitor : VARObjectVisitor
    {
        #region Data Members
        private ImportCheck m_importCheck;
        private IARObject m_owner;
        private IARObject m_element;
        #endregion
        #region Properties

        /// <summary>
        /// Gets or sets the element.
        /// </summary>
        /// <value>The element.</value>
        protected IARObject Element
        {
            get { return m_element; }
            set { m_element = value; }
        }

        /// <summary>
        /// Gets or sets the owner.
        /// </summary>
        /// <value>The owner.</value>
        protected IARObject Owner
        {
            get { return m_owner; }
            set { m_owner = value; }
        }

        /// <summary>
        /// Gets or sets the import check.
        /// </summary>
        /// <value>The import check.</value>
        protected ImportCheck ImportCheck
        {
            get { return m_importCheck; }
            set { m_importCheck = value; }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ARObjectVisitor"/> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The element.</param>
        protected ARObjectVisitor(ImportCheck importCheck,
                                  IARObject owner,
                                  IARObject element)
        {
            // Owner and element may be null for visitors that only read values, such as the limit
            // visitors.
            m_owner = owner;
            m_element = element;
            m_importCheck = importCheck;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Visits the ar object.
        /// </summary>
        /// <param name="obj">The obj.</param>
        protected void VisitARObject(Asr4.IARObject obj)
        {
        }
        #endregion
    }
}
