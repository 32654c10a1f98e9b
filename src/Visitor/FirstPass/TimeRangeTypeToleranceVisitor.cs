using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// A class for visiting tolerance-elements of the time-range.
    /// </summary>
    internal abstract class TimeRangeTypeToleranceVisitor : ARObjectVisitor
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeRangeTypeToleranceVisitor"/> class using the specified import checker, owner and tolerance.
        /// </summary>
        /// <param name="importCheck">The <see cref="ImportCheck"/> the element is processed with.</param>
        /// <param name="owner">The <see cref="IARObject"/> owning the element.</param>
        /// <param name="element">The <see cref="ITimeRangeTypeTolerance"/> of the element.</param>
        protected TimeRangeTypeToleranceVisitor(
            ImportCheck importCheck,
            IARObject owner,
            ITimeRangeTypeTolerance element)
            : base(importCheck, owner, element)
        {
        }
        #endregion
        #region Public methods

        /// <summary>
        /// Visits a time-range-type-tolerance.
        /// </summary>
        /// <param name="obj">The time-range-type-tolerance to visit.</param>
        protected void VisitTimeRangeTypeTolerance(Asr4.ITimeRangeTypeTolerance obj)
        {
            // The base tolerance carries only common ARObject data; the concrete tolerance
            // visitors add their own values.
            this.VisitARObject(obj);
        }
        #endregion
    }
}
