using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// A class for visiting frame-elements.
    /// </summary>
    internal abstract class FrameVisitor : FibexElementVisitor
    {
        #region Fields

        /// <summary>
        /// Member of type <see cref="IFrame"/> representing instance of frame three.
        /// </summary>
        private IFrame m_frame3;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the <see cref="IFrame"/> for this FrameVisitor.
        /// </summary>
        /// <value>The <see cref="IFrame"/> for this FrameVisitor.</value>
        protected IFrame Frame3
        {
            get { return this.m_frame3; }
            private set { this.m_frame3 = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FrameVisitor"/> class using the specified import checker, owner and identifiable.
        /// In addition it also inits the <see cref="Frame3"/> member.
        /// </summary>
        /// <param name="importCheck">The <see cref="ImportCheck"/> the element is processed with.</param>
        /// <param name="owner">The <see cref="IARObject"/> owning the element.</param>
        /// <param name="element">The <see cref="IFrame"/> of the element.</param>
        protected FrameVisitor(
            ImportCheck importCheck,
            IARObject owner,
            IFrame element)
            : base(importCheck, owner, element)
        {
            this.Frame3 = element;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Visits an frame-element.
        /// </summary>
        /// <param name="obj">The frame to visit.</param>
        protected void VisitFrame(Asr4.IFrame obj)
        {
            // The frame length is copied along with its Specified flag, so an absent length stays
            // absent in the target.
            this.VisitFibexElement(obj);
            if (obj.FrameLengthSpecified)
            {
                this.Frame3.FrameLengthSpecified = true;
                this.Frame3.FrameLength.UnsignedValue = obj.FrameLength.UnsignedValue;
            }

            // A new AUTOSAR 3 mapping is created for every PDU-to-frame mapping, in source order,
            // and filled by its own visitor.
            foreach (Asr4.IPduToFrameMapping pduToFrameMapping in obj.PduToFrameMappingList)
            {
                var pduToFrameMapping3 = this.Frame3.AddNewPduToFrameMapping();
                var pduToFrameMappingVis = new PduToFrameMappingVisitor(this.ImportCheck, this.Frame3, pduToFrameMapping3);
                pduToFrameMapping.Accept(pduToFrameMappingVis);
            }
        }
        #endregion
    }
}
