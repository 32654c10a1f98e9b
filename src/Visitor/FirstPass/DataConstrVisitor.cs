using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// A class for visiting data-constr-elements.
    /// </summary>
    internal sealed class DataConstrVisitor : ARElementVisitor
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DataConstrVisitor"/> class using the specified import checker, owner and data-constr-element.
        /// </summary>
        /// <param name="importCheck">The <see cref="ImportCheck"/> the element is processed with.</param>
        /// <param name="owner">The <see cref="IARObject"/> owning the element.</param>
        /// <param name="element"> The <see cref="IDataConstr"/> of the element.</param>
        public DataConstrVisitor(
            ImportCheck importCheck,
            IARObject owner,
            IDataConstr element)
            : base(importCheck, owner, element)
        {
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Visits a data constraint and calls accept for all data-constr-rules of the data constraint.
        /// </summary>
        /// <param name="obj">The data constraint to visit.</param>
        public override void VisitDataConstr(Asr4.IDataConstr obj)
        {
            // One new rule visitor is made for each rule. It gets no owner or target element, only
            // the AUTOSAR 4 constraint, so nothing is created in the AUTOSAR 3 model at this
            // level.
            foreach (Asr4.IDataConstrRule dataConstrRule in obj.DataConstrRuleList)
            {
                var dataConstrRuleVisitor = new DataConstrRuleVisitor(this.ImportCheck, null, null, obj);
                dataConstrRule.Accept(dataConstrRuleVisitor);
            }
        }
        #endregion
    }
}
