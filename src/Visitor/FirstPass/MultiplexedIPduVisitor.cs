/*
 * Copies an R4 MultiplexedIPdu onto a given R3 IMultiplexedIPdu. After the base IPdu data, it
 * converts the selector field byte order, length and start position, the trigger mode and the
 * unused bit pattern, each only when the R4 side marks it specified. It then hands each static and
 * dynamic part to its own child visitor, which writes into the R3 PDU's parts. An eOpaque byte
 * order has no R3 value and is logged as a value reduction error instead of being written.
 */
using System.Text;
using GenTool_CsDataServerDomAsr.Iface;
using R3Sys = GenTool_CsDataServerDomAsr.Iface;
using R4Sys = GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Vector.VelroNo.PA.EEC.ErrorHandling;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    sealed class MultiplexedIPduVisitor : IPduVisitor
    {
        #region private members

        /// <summary>
        /// The R3 PDU being filled. It is backed by m_multiplexedIPdu3, declared at the end of the
        /// class, and is set only by the constructor.
        /// </summary>
        private IMultiplexedIPdu MultiplexedIPdu3
        {
            set { m_multiplexedIPdu3 = value; }
            get { return m_multiplexedIPdu3; }
        }

        #endregion

        #region constructors

        public MultiplexedIPduVisitor(ImportCheck importCheck, IARObject owner, IMultiplexedIPdu element)
            : base(importCheck, owner, element)
        {
            MultiplexedIPdu3 = element;
        }
        

        #endregion

        #region implementation of interface ArVisitor

        public override void VisitMultiplexedIPdu(R4Sys.IMultiplexedIPdu obj)
        {
            // The base IPdu fields are copied before the multiplexing data.
            VisitIPdu(obj);

            if (obj.SelectorFieldByteOrderSpecified)
            {
                // R4 names describe byte significance, while R3 uses endianness. Most significant
                // byte last maps to eLittle and first maps to eBig. For eOpaque, an error naming
                // the R4 object is recorded and SelectorFieldByteOrderSpecified is not set here.
                switch (obj.SelectorFieldByteOrder)
                {
                    case R4Sys.ByteOrderEnum.eMostSignificantByteLast:
                        {
                            MultiplexedIPdu3.SelectorFieldByteOrder = R3Sys.ByteOrderEnum.eLittle;
                            MultiplexedIPdu3.SelectorFieldByteOrderSpecified = true;
                            break;
                        }
                    case R4Sys.ByteOrderEnum.eMostSignificantByteFirst:
                        {
                            MultiplexedIPdu3.SelectorFieldByteOrder = R3Sys.ByteOrderEnum.eBig;
                            MultiplexedIPdu3.SelectorFieldByteOrderSpecified = true;
                            break;
                        }
                    case R4Sys.ByteOrderEnum.eOpaque:
                        {
                            StringBuilder details = new StringBuilder();
                            details.Append("The value ByteOrderEnum.eOpaque is not supported by AUTOSAR R3.2.1");

                            ErrorRecordStore.Instance.AddItem(ErrorRecordItemFactory.Error(ErrorId.ArValueReductionError, details.ToString(), obj));
                            break;
                        }
                }

            }

            // Length and start position are copied as plain unsigned values, with no unit
            // conversion.
            if (obj.SelectorFieldLengthSpecified)
            {
                MultiplexedIPdu3.SelectorFieldLengthSpecified = true;
                MultiplexedIPdu3.SelectorFieldLength.UnsignedValue = obj.SelectorFieldLength.UnsignedValue;
            }
            if (obj.SelectorFieldStartPositionSpecified)
            {
                MultiplexedIPdu3.SelectorFieldStartPositionSpecified = true;
                MultiplexedIPdu3.SelectorFieldStartPosition.UnsignedValue = obj.SelectorFieldStartPosition.UnsignedValue;
            }
            if (obj.TriggerModeSpecified)
            {
                MultiplexedIPdu3.TriggerModeSpecified = true;
                // eMUXEDTRANSMITONTRIGGER becomes eTRANSMISSIONMODE_MIXED and
                // eTRANSMITONTRIGGERWITHREPETITION becomes eEVENT_PERIODIC, while eNONE and eEVENT
                // keep their names. TriggerModeSpecified is set before the switch, so an R4 value
                // outside these four gets no mode assigned here.
                switch (obj.TriggerMode)
                {
                    case R4Sys.TriggerMode.eMUXEDTRANSMITONTRIGGER:
                        MultiplexedIPdu3.TriggerMode = R3Sys.TriggerMode.eTRANSMISSIONMODE_MIXED;
                        break;
                    case R4Sys.TriggerMode.eNONE:
                        MultiplexedIPdu3.TriggerMode = R3Sys.TriggerMode.eNONE;
                        break;
                    case R4Sys.TriggerMode.eEVENT:
                        MultiplexedIPdu3.TriggerMode = R3Sys.TriggerMode.eEVENT;
                        break;
                    case R4Sys.TriggerMode.eTRANSMITONTRIGGERWITHREPETITION:
                        MultiplexedIPdu3.TriggerMode = R3Sys.TriggerMode.eEVENT_PERIODIC;
                        break;
                }
            }

            if (obj.UnusedBitPatternSpecified)
            {
                MultiplexedIPdu3.UnusedBitPatternSpecified = true;
                // The signed or unsigned reading is kept: a signed pattern goes through
                // SignedValue and any other through UnsignedValue.
                if (obj.UnusedBitPattern.Signed)
                {
                    MultiplexedIPdu3.UnusedBitPattern.SignedValue = obj.UnusedBitPattern.SignedValue;
                }
                else
                {
                    MultiplexedIPdu3.UnusedBitPattern.UnsignedValue = obj.UnusedBitPattern.UnsignedValue;
                }
            }

            
            // R3 has a single StaticPart, so every R4 static part is visited into that same
            // object. With several entries, a later one writes over fields an earlier one set. The
            // flag is raised before the getter is read, and the visit is skipped when the getter
            // returns null.
            foreach (R4Sys.IStaticPart staticPart4 in obj.StaticPartList)
            {
                MultiplexedIPdu3.StaticPartSpecified = true;
                R3Sys.IStaticPart staticPart3 = MultiplexedIPdu3.StaticPart;
                if (staticPart3 != null)
                {
                    R4Sys.IARObjectVisitor staticPartVisitor = new StaticPartVisitor(ImportCheck, MultiplexedIPdu3, staticPart3);
                    staticPart4.Accept(staticPartVisitor);
                }
            }

            // Each R4 dynamic part is likewise visited into the single DynamicPart3xNew, and
            // AddNewDynamicPart also adds one R3 IDynamicPart per entry. That added part is the
            // owner passed to each alternative visitor. The alternatives themselves are created on
            // DynamicPart3xNew, one per R4 alternative, in list order.
            foreach (R4Sys.IDynamicPart dynamicPart4 in obj.DynamicPartList)
            {
                MultiplexedIPdu3.DynamicPart3xNewSpecified = true;
                R3Sys.IDynamicPart3xNew dynamicPart3 = MultiplexedIPdu3.DynamicPart3xNew;

                if (dynamicPart3 != null)
                {
                    R3Sys.IDynamicPart dynamicPart = MultiplexedIPdu3.AddNewDynamicPart();

                    R4Sys.IARObjectVisitor dynamicPartVisitor = new DynamicPartVisitor(ImportCheck, MultiplexedIPdu3, dynamicPart3);
                    dynamicPart4.Accept(dynamicPartVisitor);

                    foreach (R4Sys.IDynamicPartAlternative dynamicPartAlternative4 in dynamicPart4.DynamicPartAlternativeList)
                    {
                        R3Sys.IDynamicPartAlternative dynamicPartAlternative3 = dynamicPart3.AddNewDynamicPartAlternative();
                        R4Sys.IARObjectVisitor dynamicPartAlternativeVisitor = new DynamicPartAlternativeVisitor(ImportCheck, dynamicPart, dynamicPartAlternative3);
                        dynamicPartAlternative4.Accept(dynamicPartAlternativeVisitor);
                    }
                }


            }


        }


        #endregion

        #region private members

        /// <summary>
        /// Backing field for MultiplexedIPdu3.
        /// </summary>
        private IMultiplexedIPdu m_multiplexedIPdu3;


        #endregion

    }
}
