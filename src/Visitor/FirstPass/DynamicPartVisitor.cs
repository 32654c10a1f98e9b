using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// A class for visiting dynamic-parts.
    /// </summary>
    internal sealed class DynamicPartVisitor : MultiplexedPartVisitor
    {
        #region Fields

        /// <summary>
        /// Represents the <see cref="IDynamicPart3xNew"/> value associated to this DynamicPartVisitor.
        /// </summary>
        private IDynamicPart3xNew m_dynamicPart3;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the <see cref="IDynamicPart3xNew"/> for this DynamicPartVisitor.
        /// </summary>
        /// <value>The <see cref="IDynamicPart3xNew"/> for this DynamicPartVisitor.</value>
        private IDynamicPart3xNew DynamicPart3
        {
            get { return this.m_dynamicPart3; }
            set { this.m_dynamicPart3 = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DynamicPartVisitor"/> class using the specified import checker, owner and dynamic-part-element.
        /// In addition it also inits the <see cref="m_dynamicPart3"/> member.
        /// </summary>
        /// <param name="importCheck">The <see cref="ImportCheck"/> the element is processed with.</param>
        /// <param name="owner">The <see cref="IARObject"/> owning the element.</param>
        /// <param name="element">The <see cref="IDynamicPart3xNew"/> of the element.</param>
        public DynamicPartVisitor(
            ImportCheck importCheck,
            IARObject owner,
            IDynamicPart3xNew element)
            : base(importCheck, owner, element)
        {
            this.DynamicPart3 = element;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Visits an dynamic-part-element.
        /// </summary>
        /// <param name="obj">The dynamic-part to visit.</param>
        public override void VisitDynamicPart(Asr4.IDynamicPart obj)
        {
            // A dynamic part adds nothing beyond the shared multiplexed-part handling, which is
            // the segment positions.
            VisitMultiplexedPart(obj);
        }
        #endregion
    }
}
