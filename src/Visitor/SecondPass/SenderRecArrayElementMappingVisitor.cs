/*
 * Handles one AUTOSAR 4 array element mapping in two independent steps. First, a nested array or
 * record type mapping goes to the matching type mapping visitor, which recurses into the composite
 * structure. Then, when both an indexed array element and a system signal are given, the signal is
 * resolved by its AUTOSAR path in the AUTOSAR 3 model. It is passed to an
 * IndexedArrayElementVisitor, so the signal receives the element's data type.
 */
using System;

using GenTool_CsDataServerBase;
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4.Iface;

using Vector.VelroNo.EcuExConverter.DataServer.Model;

using IARObject = GenTool_CsDataServerDomAsr.Iface.IARObject;
using IIdentifiable = GenTool_CsDataServerDomAsr.Iface.IIdentifiable;
using ISystemSignal = GenTool_CsDataServerDomAsr.Iface.ISystemSignal;
using ISenderRecArrayElementMapping = GenTool_CsDataServerDomAsr4.Iface.ISenderRecArrayElementMapping;
using ISenderRecArrayTypeMapping = GenTool_CsDataServerDomAsr4.Iface.ISenderRecArrayTypeMapping;
using ISenderRecRecordTypeMapping = GenTool_CsDataServerDomAsr4.Iface.ISenderRecRecordTypeMapping;
using ISystemSignal_Ref = GenTool_CsDataServerDomAsr4.Iface.ISystemSignal_Ref;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
	sealed internal class SenderRecArrayElementMappingVisitor : ARObjectVisitor
	{
		public SenderRecArrayElementMappingVisitor(ImportCheck importCheck, IARObject owner, IIdentifiable element)
			: base(importCheck, owner, element) { }

		public override void VisitSenderRecArrayElementMapping(ISenderRecArrayElementMapping obj)
		{
			if (obj.ComplexTypeMappingSpecified)
			{
				// AUTOSAR 3.0
				if (obj.ComplexTypeMapping is ISenderRecArrayTypeMapping)
				{
					ISenderRecArrayTypeMapping senderRecArrayTypeMapping = obj.ComplexTypeMapping as ISenderRecArrayTypeMapping;
					// Nested visitors get a null owner and element, since they work only through
					// the import check and its model.
					ARObjectVisitor visitor = new SenderRecArrayTypeMappingVisitor(ImportCheck, null, null);
					senderRecArrayTypeMapping.Accept(visitor);
				}
				// AUTOSAR 3.0
				if (obj.ComplexTypeMapping is ISenderRecRecordTypeMapping)
				{
					ISenderRecRecordTypeMapping senderRecRecordTypeMapping = obj.ComplexTypeMapping as ISenderRecRecordTypeMapping;
					ARObjectVisitor visitor = new SenderRecRecordTypeMappingVisitor(ImportCheck, null, null);
					senderRecRecordTypeMapping.Accept(visitor);
				}
			}

			// AUTOSAR 3.0
			if (obj.IndexedArrayElementSpecified && obj.SystemSignalSpecified)
			{
				ISystemSignal_Ref sysSignalRef = obj.SystemSignal; // this reference is mandatory
				GenTool_CsDataServerDomAsr4.Iface.ISystemSignal systemSignal = sysSignalRef.Object;
				// The lookup goes by path because the data type must be written to the AUTOSAR 3
				// signal, not to the AUTOSAR 4 object referenced here.
				IIdentifiable elementSignal = ImportCheck.Model.GetElement(systemSignal.AsrPath);

				ISystemSignal systemSignal3 = elementSignal as ISystemSignal;
				// A path that resolves to nothing, or to something other than a signal, skips the
				// data type step without a message.
				if (systemSignal3 != null)
				{
					// handle only signals with known parameters
					IndexedArrayElementVisitor indexedArrayElemVisitor = new IndexedArrayElementVisitor(ImportCheck, null, null);
					indexedArrayElemVisitor.SystemSignal3 = systemSignal3;
					obj.IndexedArrayElement.Accept(indexedArrayElemVisitor);
				}
			}
		}
	}
}
