using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// A class for visiting end-to-end-protection-I-signal-I-Pdu-elements.
    /// </summary>
    internal sealed class EndToEndProtectionISignalIPduVisitor : ARObjectVisitor
    {
        #region Fields

        /// <summary>
        /// Member of type <see cref="IEndToEndProtectionISignalIPdu"/> representing instance of end-to-end-protection-I-signal-I-Pdu three.
        /// </summary>
        private IEndToEndProtectionISignalIPdu m_endToEndProtectionISignalIPdu3;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the <see cref="IEndToEndProtectionISignalIPdu"/> for this EndToEndProtectionISignalIPduVisitor.
        /// </summary>
        /// <value>The <see cref="IEndToEndProtectionISignalIPdu"/> for this EndToEndProtectionISignalIPduVisitor.</value>
        private IEndToEndProtectionISignalIPdu EndToEndProtectionISignalIPdu3
        {
            get { return this.m_endToEndProtectionISignalIPdu3; }
            set { this.m_endToEndProtectionISignalIPdu3 = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="EndToEndProtectionISignalIPduVisitor"/> class using the specified import checker, owner and end-to-end-protection-I-signal-I-Pdu-element.
        /// In addition it also inits the <see cref="m_endToEndProtectionISignalIPdu3"/> member.
        /// </summary>
        /// <param name="importCheck">The <see cref="ImportCheck"/> the element is processed with.</param>
        /// <param name="owner">The <see cref="IARObject"/> owning the element.</param>
        /// <param name="element">The <see cref="IEndToEndProtectionISignalIPdu"/> of the element.</param>
        public EndToEndProtectionISignalIPduVisitor(
            ImportCheck importCheck,
            IARObject owner,
            IEndToEndProtectionISignalIPdu element)
            : base(importCheck, owner, element)
        {
            this.EndToEndProtectionISignalIPdu3 = element;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Visits an end-to-end-protection-I-signal-I-pdu and populates Model3x accordingly after a cross check to assure validity of the conversion only.
        /// </summary>
        /// <param name="obj">The end-to-end-protection-I-signal-I-pdu to visit.</param>
        public override void VisitEndToEndProtectionISignalIPdu(Asr4.IEndToEndProtectionISignalIPdu obj)
        {
            // Both targets are only recorded as references here; they are bound in the second
            // pass, once every element exists.
            this.VisitARObject(obj);
            if (obj.ISignalGroupSpecified)
            {
                // The signal group is registered with the IISignal type under the path of its
                // group signal ("<group>_gs") in the older model, and the AUTOSAR 4 object is
                // passed as extra context, unlike the PDU reference below.
                this.ImportCheck.AddReference(obj.ISignalGroup.Value + NamingUtility.GroupSignalSuffix, typeof(IISignal), this.EndToEndProtectionISignalIPdu3, obj);
            }

            if (obj.ISignalIPduSpecified)
            {
                this.ImportCheck.AddReference(obj.ISignalIPdu.Value, typeof(ISignalIPdu), this.EndToEndProtectionISignalIPdu3);
            }
        }
        #endregion
    }
}
