using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor
{
    /// <summary>
    /// Copies one language paragraph of a description into the AUTOSAR 3 text container.
    /// </summary>
    sealed class LOverviewParagraphVisitor : ARObjectVisitor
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
        /// Initializes a new instance of the <see cref="LOverviewParagraphVisitor"/> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner</param>
        /// <param name="element">The ml data2.</param>
        public LOverviewParagraphVisitor(ImportCheck importCheck,
                                         IARObject owner,
                                         IMlData2 element):base(importCheck, owner, element)
        {
            MlData23 = element;
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Visits the L overview paragraph.
        /// </summary>
        /// <param name="obj">The obj.</param>
        public override void VisitLOverviewParagraph(Asr4.ILOverviewParagraph obj)
        {
            VisitARObject(obj);
            // A new entry is added for every paragraph, so repeated visits add entries and replace
            // nothing.
            IL2 added = MlData23.AddNewL2();
            added.Value = obj.Value;
            // Only four languages are mapped; for any other language the text is kept but no
            // language is set.
            switch (obj.L)
            {
                case Asr4.LEnum.EN:
                    added.LSpecified = true;
                    added.L = LEnum.EN;
                    break;
                case Asr4.LEnum.DE:
                    added.LSpecified = true;
                    added.L = LEnum.DE;
                    break;
                case Asr4.LEnum.FR:
                    added.LSpecified = true;
                    added.L = LEnum.FR;
                    break;
                case Asr4.LEnum.ES:
                    added.LSpecified = true;
                    added.L = LEnum.ES;
                    break;
            }
        }
        #endregion
    }
}
