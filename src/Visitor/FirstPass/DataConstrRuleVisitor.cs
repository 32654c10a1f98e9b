using GenTool_CsDataServerBase;
using GenTool_CsDataServerDomAsr;
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// Hands the physical constraints of a rule to PhysConstrsVisitor, keyed by the AUTOSAR 4 data
    /// constraint that owns the rule.
    /// </summary>
    sealed class DataConstrRuleVisitor : ARObjectVisitor
    {
        #region Data Members
        private Asr4.IDataConstr m_dataConstr4;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the data constr4.
        /// </summary>
        /// <value>The data constr4.</value>
        public Asr4.IDataConstr DataConstr4
        {
            get { return m_dataConstr4; }
            set { m_dataConstr4 = value; }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DataConstrRuleVisitor"/> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The element.</param>
        public DataConstrRuleVisitor(ImportCheck importCheck, IARObject owner, IDataConstrRule element, Asr4.IDataConstr dataConstr)
            : base(importCheck, owner, element)
        {
            // Kept so the nested visitor can file its limits under this constraint's path.
            DataConstr4 = dataConstr;
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Visits the data constr rule.
        /// </summary>
        /// <param name="obj">The obj.</param>
        public override void VisitDataConstrRule(Asr4.IDataConstrRule obj)
        {
            VisitARObject(obj);
            if (obj.PhysConstrsSpecified)
            {
                // Owner and element are null because the nested visitor only reads the limits and
                // writes into ImportCheck's model.
                Asr4.IARObjectVisitor visitor = new PhysConstrsVisitor(ImportCheck, null, null, DataConstr4);
                obj.PhysConstrs.Accept(visitor);
            }
        }
        #endregion
    }
}
