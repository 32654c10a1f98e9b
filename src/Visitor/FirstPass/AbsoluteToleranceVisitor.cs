using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// A class for visiting absolute-tolerance-elements.
    /// </summary>
    internal sealed class AbsoluteToleranceVisitor : TimeRangeTypeToleranceVisitor
    {
        #region Fields

        /// <summary>
        /// Member of type <see cref="IAbsoluteTolerance"/> representing instance of absolute-tolerance three.
        /// </summary>
        private IAbsoluteTolerance m_absoluteTolerance3;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the <see cref="IAbsoluteTolerance"/> for this IAbsoluteToleranceVisitor.
        /// </summary>
        /// <value>The <see cref="IAbsoluteTolerance"/> for this IAbsoluteToleranceVisitor.</value>
        private IAbsoluteTolerance AbsoluteTolerance3
        {
            get { return this.m_absoluteTolerance3; }
            set { this.m_absoluteTolerance3 = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AbsoluteToleranceVisitor"/> class using the specified import checker, owner and tolerance.
        /// In addition it also inits the <see cref="m_absoluteTolerance3"/> member.
        /// </summary>
        /// <param name="importCheck">The <see cref="ImportCheck"/> the element is processed with.</param>
        /// <param name="owner">The <see cref="IARObject"/> owning the element.</param>
        /// <param name="element">The <see cref="IAbsoluteTolerance"/> of the element.</param>
        public AbsoluteToleranceVisitor(
            ImportCheck importCheck,
            IARObject owner,
            IAbsoluteTolerance element)
            : base(importCheck, owner, element)
        {
            this.AbsoluteTolerance3 = element;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Visits an absolute-tolerance and populates Model3x accordingly after a cross check to assure validity of the conversion only.
        /// </summary>
        /// <param name="obj">The absolute-tolerance to visit.</param>
        public override void VisitAbsoluteTolerance(Asr4.IAbsoluteTolerance obj)
        {
            // The absolute value is copied only when specified, and its flag is set so the target
            // reports it as present.
            this.VisitTimeRangeTypeTolerance(obj);
            if (obj.AbsoluteSpecified)
            {
                this.AbsoluteTolerance3.Absolute = obj.Absolute;
                this.AbsoluteTolerance3.AbsoluteSpecified = true;
            }
        }
        #endregion
    }
}
