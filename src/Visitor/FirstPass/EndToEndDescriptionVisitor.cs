using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// A class for visiting end-to-end-descriptions.
    /// </summary>
    internal sealed class EndToEndDescriptionVisitor : ARObjectVisitor
    {
        #region Fields

        /// <summary>
        /// Member of type <see cref="IEndToEndDescription"/> representing instance of end-to-end-description three.
        /// </summary>
        private IEndToEndDescription m_endToEndDescription3;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the <see cref="IEndToEndDescription"/> for this EndToEndDescriptionVisitor.
        /// </summary>
        /// <value>The <see cref="IEndToEndDescription"/> for this EndToEndDescriptionVisitor.</value>
        private IEndToEndDescription EndToEndDescription3
        {
            get { return this.m_endToEndDescription3; }
            set { this.m_endToEndDescription3 = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="EndToEndDescriptionVisitor"/> class using the specified import checker, owner and end-to-end-description.
        /// In addition it also inits the <see cref="m_endToEndDescription3"/> member.
        /// </summary>
        /// <param name="importCheck">The <see cref="ImportCheck"/> the element is processed with.</param>
        /// <param name="owner">The <see cref="IARObject"/> owning the element.</param>
        /// <param name="element">The <see cref="IEndToEndDescription"/> of the element.</param>
        public EndToEndDescriptionVisitor(
            ImportCheck importCheck,
            IARObject owner,
            IEndToEndDescription element)
            : base(importCheck, owner, element)
        {
            this.EndToEndDescription3 = element;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Visits an end-to-end-description and sets attributes as well as containing instances.
        /// </summary>
        /// <param name="obj">The end-to-end-description to visit.</param>
        public override void VisitEndToEndDescription(Asr4.IEndToEndDescription obj)
        {
            // Common ARObject data is copied first, before the description-specific attributes.
            this.VisitARObject(obj);

            // Assign properties to existing EndToEndDescription3
            if (obj.CategorySpecified)
            {
                this.EndToEndDescription3.Category = obj.Category;
            }

            if (obj.CounterOffsetSpecified)
            {
                // Only the unsigned value is carried over for these numeric fields; the fields are
                // assumed to already exist on the target.
                this.EndToEndDescription3.CounterOffset.UnsignedValue = obj.CounterOffset.UnsignedValue;
            }

            if (obj.CrcOffsetSpecified)
            {
                this.EndToEndDescription3.CrcOffset.UnsignedValue = obj.CrcOffset.UnsignedValue;
            }

            // Every data id is appended in source order, and duplicates are kept; an empty list
            // adds none.
            foreach (Asr4.AsrInt asrInt in obj.DataIdList)
            {
                var newDataId = this.EndToEndDescription3.AddNewDataId();
                newDataId.UnsignedValue = asrInt.UnsignedValue;
            }

            if (obj.DataIdModeSpecified)
            {
                this.EndToEndDescription3.DataIdMode.UnsignedValue = obj.DataIdMode.UnsignedValue;
            }

            if (obj.DataLengthSpecified)
            {
                this.EndToEndDescription3.DataLength.UnsignedValue = obj.DataLength.UnsignedValue;
            }

            if (obj.MaxDeltaCounterInitSpecified)
            {
                this.EndToEndDescription3.MaxDeltaCounterInit.UnsignedValue = obj.MaxDeltaCounterInit.UnsignedValue;
            }
        }
        #endregion
    }
}
