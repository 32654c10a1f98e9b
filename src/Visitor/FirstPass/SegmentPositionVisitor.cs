/*
 * Copies one R4 SegmentPosition onto an R3 ISegmentPosition: byte order, length and position, each
 * only when specified on the R4 side. Byte order is translated from significance terms to
 * endianness. eOpaque has no R3 counterpart, so it is logged as a value reduction error and not
 * written.
 */
using System.Text;
using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using R4Sys = GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.PA.EEC.ErrorHandling;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    sealed class SegmentPositionVisitor : ARObjectVisitor
    {
        private ISegmentPosition m_segmentPosition3;

        private ISegmentPosition SegmentPosition3
        {
            set { m_segmentPosition3 = value; }
            get { return m_segmentPosition3; }
        }
        public SegmentPositionVisitor(ImportCheck importCheck, IARObject owner, ISegmentPosition element)
            : base(importCheck, owner, element)
        {
            SegmentPosition3 = element;
        }

        public override void VisitSegmentPosition(GenTool_CsDataServerDomAsr4.Iface.ISegmentPosition obj)
        {
            // The base ARObject data is copied first.
            VisitARObject(obj);

            if (obj.SegmentByteOrderSpecified)
            {
                // Most significant byte last maps to eLittle and first maps to eBig. The Specified
                // flag is raised only in those two cases, so for eOpaque the R3 byte order is not
                // marked specified here. The error item carries the R4 object, so the report
                // points at the source element.
                switch (obj.SegmentByteOrder)
                {
                    case R4Sys.ByteOrderEnum.eMostSignificantByteLast:
                        {
                            SegmentPosition3.SegmentByteOrder = ByteOrderEnum.eLittle;
                            SegmentPosition3.SegmentByteOrderSpecified = true;
                            break;
                        }
                    case R4Sys.ByteOrderEnum.eMostSignificantByteFirst:
                        {
                            SegmentPosition3.SegmentByteOrder = ByteOrderEnum.eBig;
                            SegmentPosition3.SegmentByteOrderSpecified = true;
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

            // Length and position are copied as raw unsigned values with no scaling, unlike the
            // NmPdu length.
            if (obj.SegmentLengthSpecified)
            {
                SegmentPosition3.SegmentLengthSpecified = true;
                SegmentPosition3.SegmentLength.UnsignedValue = obj.SegmentLength.UnsignedValue;
            }
            if (obj.SegmentPositionSpecified)
            {
                SegmentPosition3.SegmentPositionSpecified = true;
                SegmentPosition3.SegmentPosition.UnsignedValue = obj.SegmentPosition.UnsignedValue;
            }



        }
    }
}
