using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// A class for visiting dynamic-part-alternative-elements.
    /// </summary>
    internal sealed class DynamicPartAlternativeVisitor : ARObjectVisitor
    {
        private IDynamicPartAlternative m_dynamicPartAlternative3;

        #region Properties

        /// <summary>
        /// Gets or sets the <see cref="IDynamicPartAlternative"/> for this DynamicPartAlternativeVisitor.
        /// </summary>
        /// <value>The <see cref="IDynamicPartAlternative"/> for this DynamicPartAlternativeVisitor.</value>
        private IDynamicPartAlternative DynamicPartAlternative3
        {
            get { return m_dynamicPartAlternative3; }
            set { m_dynamicPartAlternative3 = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DynamicPartAlternativeVisitor"/> class with dynamic-part-alternative-element.
        /// In addition it also inits the <see cref="m_dynamicPartAlternative3"/> member.
        /// </summary>
        /// <param name="importCheck">The <see cref="ImportCheck"/> the element is processed with.</param>
        /// <param name="owner">The <see cref="IARObject"/> owning the element.</param>
        /// <param name="element">The <see cref="IDynamicPartAlternative"/> of the element.</param>
        public DynamicPartAlternativeVisitor(
            ImportCheck importCheck,
            IARObject owner,
            IDynamicPartAlternative element)
            : base(importCheck, owner, element)
        {
            DynamicPartAlternative3 = element;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Visits an dynamic-part-alternative and populates Model3x accordingly after a cross check to assure validity of the conversion only.
        /// </summary>
        /// <param name="obj">The dynamic-part-alternative to visit.</param>
        public override void VisitDynamicPartAlternative(Asr4.IDynamicPartAlternative obj)
        {
            VisitARObject(obj);
            // The flag is set along with the value so the target reports the field as present.
            if (obj.InitialDynamicPartSpecified)
            {
                DynamicPartAlternative3.InitialDynamicPartSpecified = true;
                DynamicPartAlternative3.InitialDynamicPart = obj.InitialDynamicPart;
            }

            if (obj.SelectorFieldCodeSpecified)
            {
                DynamicPartAlternative3.SelectorFieldCodeSpecified = true;
                // The signed or unsigned form is kept, so negative selector codes survive the
                // conversion.
                if (obj.SelectorFieldCode.Signed)
                {
                    DynamicPartAlternative3.SelectorFieldCode.SignedValue = obj.SelectorFieldCode.SignedValue;
                }
                else
                {
                    DynamicPartAlternative3.SelectorFieldCode.UnsignedValue = obj.SelectorFieldCode.UnsignedValue;
                }
            }

            if (obj.IPduSpecified)
            {
                // The PDU is a reference resolved only in the second pass; here it is only
                // recorded.
                ImportCheck.AddReference(obj.IPdu.Value, typeof(ISignalIPdu), DynamicPartAlternative3);
            }
        }
        #endregion
    }
}
