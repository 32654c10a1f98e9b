using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// Collects the upper and lower physical limits of one constraint and stores them in the import
    /// model.
    /// </summary>
    sealed class PhysConstrsVisitor : ARObjectVisitor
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
        /// Initializes a new instance of the <see cref="PhysConstrsVisitor"/> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner</param>
        /// <param name="element">The element.</param>
        public PhysConstrsVisitor(ImportCheck importCheck, IARObject owner, IDataConstrRule element, Asr4.IDataConstr dataConstr)
            : base(importCheck, owner, element)
        {
            DataConstr4 = dataConstr;
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Visits the phys constrs.
        /// </summary>
        /// <param name="obj">The obj.</param>
        public override void VisitPhysConstrs(Asr4.IPhysConstrs obj)
        {
            VisitARObject(obj);

            // A limit that is missing stays null, so the model can tell "not given" apart from a
            // value.
            string upperLimit = null;
            string lowerLimit = null;

            // physical constraints
            if (obj.UpperLimitSpecified)
            {
                // Each limit gets its own visitor, so a value from one side never leaks into the
                // other.
                LimitVisitor upperLimitVisitor = new LimitVisitor(ImportCheck, null, null);
                obj.UpperLimit.Accept(upperLimitVisitor);
                upperLimit = upperLimitVisitor.Value;
            }
            if (obj.LowerLimitSpecified)
            {
                LimitVisitor lowerLimitVisitor = new LimitVisitor(ImportCheck, null, null);
                obj.LowerLimit.Accept(lowerLimitVisitor);
                lowerLimit = lowerLimitVisitor.Value;
            }

            Model.DataConstr dataconstr = new Model.DataConstr();
            dataconstr.LowerLimit = lowerLimit;
            dataconstr.UpperLimit = upperLimit;
            // Stored under the AUTOSAR 4 constraint path; DataConstr4 must be set, or this line
            // throws. Of a constraint with several rules, the limits of the first rule are kept.
            if (ImportCheck.Model.GetDataConstr(DataConstr4.AsrPath) == null)
            {
                ImportCheck.Model.AddDataConstr(DataConstr4.AsrPath, dataconstr);
            }
        }
        #endregion
    }
}
