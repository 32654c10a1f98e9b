/*
 * Common base for the array and record type mapping visitors; it forwards the import check, owner
 * and element to ARObjectVisitor. Its protected composite mapping method has an empty body, so
 * calling it has no effect.
 */
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4.Iface;

using Vector.VelroNo.EcuExConverter.DataServer.Model;

using IARObject = GenTool_CsDataServerDomAsr.Iface.IARObject;
using IIdentifiable = GenTool_CsDataServerDomAsr.Iface.IIdentifiable;
using ISenderRecCompositeTypeMapping = GenTool_CsDataServerDomAsr4.Iface.ISenderRecCompositeTypeMapping;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
	abstract internal class SenderRecCompositeTypeMappingVisitor : ARObjectVisitor
	{
		protected SenderRecCompositeTypeMappingVisitor(ImportCheck importCheck, IARObject owner, IIdentifiable element)
			: base(importCheck, owner, element) { }

		protected void VisitSenderRecCompositeTypeMapping(ISenderRecCompositeTypeMapping obj)
		{
		}
	}
}
