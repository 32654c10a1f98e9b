/*
 * Visits a record type mapping by handing each record element mapping to a new
 * SenderRecRecordElementMappingVisitor. That visitor may recurse into nested type mappings and
 * give its mapped signal the record element's data type. An empty list does nothing.
 */
using GenTool_CsDataServerBase;
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4.Iface;

using Vector.VelroNo.EcuExConverter.DataServer.Model;

using IARObject = GenTool_CsDataServerDomAsr.Iface.IARObject;
using IIdentifiable = GenTool_CsDataServerDomAsr.Iface.IIdentifiable;
using ISenderRecRecordTypeMapping = GenTool_CsDataServerDomAsr4.Iface.ISenderRecRecordTypeMapping;
using ISenderRecRecordElementMapping = GenTool_CsDataServerDomAsr4.Iface.ISenderRecRecordElementMapping;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    sealed internal class SenderRecRecordTypeMappingVisitor : SenderRecCompositeTypeMappingVisitor
    {
        public SenderRecRecordTypeMappingVisitor(ImportCheck importCheck, IARObject owner, IIdentifiable element)
			: base(importCheck, owner, element) { }

        public override void VisitSenderRecRecordTypeMapping(ISenderRecRecordTypeMapping obj)
        {
            foreach (ISenderRecRecordElementMapping recordElementMapping in obj.RecordElementMappingList)
            {
                // A new visitor per entry keeps the SystemSignal3 of one element mapping from
                // carrying over into the next. Owner and element are null.
                ARObjectVisitor visitor = new SenderRecRecordElementMappingVisitor(ImportCheck, null, null);
                recordElementMapping.Accept(visitor);
            }
        }
    }
}
