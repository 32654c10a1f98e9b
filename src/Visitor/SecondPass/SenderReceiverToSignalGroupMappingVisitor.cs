/*
 * Entry point for an AUTOSAR 4 sender-receiver to signal group mapping. When a type mapping is
 * present, an array type mapping goes to SenderRecArrayTypeMappingVisitor and a record type
 * mapping goes to SenderRecRecordTypeMappingVisitor. Those visitors walk the element mappings down
 * to the system signals whose data types get set. Type mappings of any other kind are ignored.
 */
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4.Iface;

using Vector.VelroNo.EcuExConverter.DataServer.Model;

using IARObject = GenTool_CsDataServerDomAsr.Iface.IARObject;
using IIdentifiable = GenTool_CsDataServerDomAsr.Iface.IIdentifiable;
using ISenderReceiverToSignalGroupMapping = GenTool_CsDataServerDomAsr4.Iface.ISenderReceiverToSignalGroupMapping;
using ISenderRecArrayTypeMapping = GenTool_CsDataServerDomAsr4.Iface.ISenderRecArrayTypeMapping;
using ISenderRecRecordTypeMapping = GenTool_CsDataServerDomAsr4.Iface.ISenderRecRecordTypeMapping;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
	sealed internal class SenderReceiverToSignalGroupMappingVisitor : IdentifiableVisitor
	{
		public SenderReceiverToSignalGroupMappingVisitor(ImportCheck importCheck, IARObject owner, IIdentifiable element)
			: base(importCheck, owner, element) { }

		public override void VisitSenderReceiverToSignalGroupMapping(ISenderReceiverToSignalGroupMapping obj)
		{
			// handle only type mappings to avoid cast problems
			if (obj.TypeMappingSpecified)
			{
				// AUTOSAR 3.0
				if (obj.TypeMapping is ISenderRecArrayTypeMapping)
				{
					// The type test comes before the cast, so each visitor receives only the
					// mapping kind it handles.
					ISenderRecArrayTypeMapping senderRecArrayTypeMapping = obj.TypeMapping as ISenderRecArrayTypeMapping;
					// Owner and element are passed as null, because the mapping visitors work only
					// through the import check.
					ARObjectVisitor visitor = new SenderRecArrayTypeMappingVisitor(ImportCheck, null, null);
					senderRecArrayTypeMapping.Accept(visitor);
				}
				// AUTOSAR 3.0
				if (obj.TypeMapping is ISenderRecRecordTypeMapping)
				{
					ISenderRecRecordTypeMapping senderRecRecordTypeMapping = obj.TypeMapping as ISenderRecRecordTypeMapping;
					ARObjectVisitor visitor = new SenderRecRecordTypeMappingVisitor(ImportCheck, null, null);
					senderRecRecordTypeMapping.Accept(visitor);
				}
			}
		}
	}
}
