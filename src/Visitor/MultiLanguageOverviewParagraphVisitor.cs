using GenTool_CsDataServerDomAsr;
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;

using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor
{
    /// <summary>
    /// Walks every language paragraph of an AUTOSAR 4 description into one AUTOSAR 3 text
    /// container.
    /// </summary>
    sealed class MultiLanguageOverviewParagraphVisitor : ARObjectVisitor
    {
        #region Data Members
        private IMlData2 m_mlData23;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the ml data2.
        /// </summary>
        /// <value>The ml data2.</value>
        public IMlData2 MlData23
        {
            get { return m_mlData23; }
            set { m_mlData23 = value; }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MultiLanguageOverviewParagraphVisitor"/> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The element.</param>
        public MultiLanguageOverviewParagraphVisitor(ImportCheck importCheck, IARObject owner, IMlData2 element)
            : base(importCheck, owner, element)
        {
            MlData23 = element;
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Visits the multi language overview paragraph.
        /// </summary>
        /// <param name="obj">The obj.</param>
        public override void VisitMultiLanguageOverviewParagraph(Asr4.IMultiLanguageOverviewParagraph obj)
        {
            VisitARObject(obj);
            foreach (Asr4.ILOverviewParagraph overviewParagraph in obj.L2List)
            {
                // A fresh visitor for each paragraph, all writing into the same container, so the
                // order of the text is kept.
                Asr4.IARObjectVisitor visitor = new LOverviewParagraphVisitor(ImportCheck, Owner, MlData23);
                overviewParagraph.Accept(visitor);
            }
        }
        #endregion
    }
}
