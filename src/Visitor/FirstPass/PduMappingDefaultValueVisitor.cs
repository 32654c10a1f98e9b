/*
 * Copies a PDU mapping default value from the GenTool_CsDataServerDomAsr4 model into the
 * GenTool_CsDataServerDomAsr element given to the constructor. For each source default value
 * element, it adds a new target element and hands both to a DefaultValueElementVisitor. The target
 * list therefore grows in the same order as the source list.
 */
using GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    internal sealed class PduMappingDefaultValueVisitor : ARObjectVisitor
    {
        /// <summary>
        /// Target that receives the copied elements. The constructor sets it, and
        /// VisitPduMappingDefaultValue adds to it.
        /// </summary>
        private GenTool_CsDataServerDomAsr.Iface.IPduMappingDefaultValue m_pduMappingDefaultValue3;
        private GenTool_CsDataServerDomAsr.Iface.IPduMappingDefaultValue PduMappingDefaultValue3
        {
            get { return this.m_pduMappingDefaultValue3; }
            set { this.m_pduMappingDefaultValue3 = value; }
        }

        public PduMappingDefaultValueVisitor(ImportCheck importCheck, GenTool_CsDataServerDomAsr.Iface.IARObject owner, GenTool_CsDataServerDomAsr.Iface.IPduMappingDefaultValue element) :
            base(importCheck, owner, element)
        {
            this.PduMappingDefaultValue3 = element;
        }

        public override void VisitPduMappingDefaultValue(IPduMappingDefaultValue obj)
        {
            // Common ARObject data is copied before any default value element.
            this.VisitARObject(obj);

            foreach (IDefaultValueElement defaultValueElement in obj.DefaultValueElementList)
            {
                // One new target element is added per source element, so visiting the same source
                // twice would add the elements twice.
                GenTool_CsDataServerDomAsr.Iface.IDefaultValueElement element = this.PduMappingDefaultValue3.AddNewDefaultValueElement();

                IARObjectVisitor defaultValueElementVisitor = new DefaultValueElementVisitor(this.ImportCheck, this.PduMappingDefaultValue3, element);
                defaultValueElement.Accept(defaultValueElementVisitor);
            }
        }
    }
}
