using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// A class for visiting multiplexed-parts.
    /// </summary>
    internal abstract class MultiplexedPartVisitor : ARObjectVisitor
    {
        #region Fields

        /// <summary>
        /// Member of type <see cref="IMultiplexedPart"/> representing instance of multiplexed-part three.
        /// </summary>
        private IMultiplexedPart m_multiplexedPart3;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the <see cref="IMultiplexedPart"/> for this MultiplexedPartVisitor.
        /// </summary>
        /// <value>The <see cref="IMultiplexedPart"/> for this MultiplexedPartVisitor.</value>
        protected IMultiplexedPart MultiplexedPart3
        {
            get { return this.m_multiplexedPart3; }
            set { this.m_multiplexedPart3 = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MultiplexedPartVisitor"/> class using the specified import checker, owner and identifiable.
        /// In addition it also inits the <see cref="m_multiplexedPart3"/> member.
        /// </summary>
        /// <param name="importCheck">The <see cref="ImportCheck"/> the element is processed with.</param>
        /// <param name="owner">The <see cref="IARObject"/> owning the element.</param>
        /// <param name="element">The <see cref="IMultiplexedPart"/> of the element.</param>
        protected MultiplexedPartVisitor(
            ImportCheck importCheck,
            IARObject owner,
            IMultiplexedPart element)
            : base(importCheck, owner, element)
        {
            this.MultiplexedPart3 = element;
        }

        #endregion
        #region Public methods

        /// <summary>
        /// Visits an multiplexed-part-element.
        /// </summary>
        /// <param name="obj">The <see cref="Asr4.IMultiplexedPart"/> to visit.</param>
        protected void VisitMultiplexedPart(Asr4.IMultiplexedPart obj)
        {
            // Each segment position gets a new AUTOSAR 3 counterpart, in source order, which its
            // visitor fills; an empty list adds none.
            VisitARObject(obj);

            foreach (Asr4.ISegmentPosition segmentPosition in obj.SegmentPositionList)
            {
                var segmentPosition3 = MultiplexedPart3.AddNewSegmentPosition();
                var segmentPositionVis = new SegmentPositionVisitor(
                    ImportCheck, MultiplexedPart3, segmentPosition3);
                segmentPosition.Accept(segmentPositionVis);
            }
        }
        #endregion
    }
}
