/*
 * Visits an array type mapping by handing each of its array element mappings to a new
 * SenderRecArrayElementMappingVisitor. This lets nested mappings recurse and gives each mapped
 * signal its element's data type. An empty list does nothing.
 */
using GenTool_CsDataServerBase;
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4.Iface;

using Vector.VelroNo.EcuExConverter.DataServer.Model;

using IARObject = GenTool_CsDataServerDomAsr.Iface.IARObject;
using IIdentifiable = GenTool_CsDataServerDomAsr.Iface.IIdentifiable;
using ISenderRecArrayTypeMapping = GenTool_CsDataServerDomAsr4.Iface.ISenderRecArrayTypeMapping;
using ISenderRecArrayElementMapping = GenTool_CsDataServerDomAsr4.Iface.ISenderRecArrayElementMapping;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    sealed internal class SenderRecArrayTypeMappingVisitor : SenderRecCompositeTypeMappingVisitor
    {
        public SenderRecArrayTypeMappingVisitor(ImportCheck importCheck, IARObject owner, IIdentifiable element)
            : base(importCheck, owner, element) { }

        public override void VisitSenderRecArrayTypeMapping(ISenderRecArrayTypeMapping obj)
        {
            foreach (ISenderRecArrayElementMapping arrayElementMapping in obj.ArrayElementMappingList)
            {
                // One new visitor is made per entry. Owner and element are null because the
                // element visitor works only through the import check.
                ARObjectVisitor visitor = new SenderRecArrayElementMappingVisitor(ImportCheck, null, null);
                arrayElementMapping.Accept(visitor);
            }
        }
    }
}
