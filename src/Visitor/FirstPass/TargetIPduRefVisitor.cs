/*
 * Copies a target I-PDU reference from the GenTool_CsDataServerDomAsr4 model into the matching
 * GenTool_CsDataServerDomAsr element. The default value is copied at once through a
 * PduMappingDefaultValueVisitor. The referenced target is not looked up: it is only recorded with
 * ImportCheck.AddReference, together with the expected IIPduTriggering type and the element that
 * holds the reference.
 */
using GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    internal sealed class TargetIPduRefVisitor : ARObjectVisitor
    {
        private GenTool_CsDataServerDomAsr.Iface.ITargetIPduRef m_targetIPduRef3;
        private GenTool_CsDataServerDomAsr.Iface.ITargetIPduRef TargetIPduRef3
        {
            get { return this.m_targetIPduRef3; }
            set { this.m_targetIPduRef3 = value; }
        }

        public TargetIPduRefVisitor(ImportCheck importCheck, GenTool_CsDataServerDomAsr.Iface.IARObject owner, GenTool_CsDataServerDomAsr.Iface.ITargetIPduRef element) :
            base(importCheck, owner, element)
        {
            this.TargetIPduRef3 = element;
        }

        public override void VisitTargetIPduRef(ITargetIPduRef obj)
        {
            this.VisitARObject(obj);

            if (obj.DefaultValueSpecified == true)
            {
                // The flag is set before DefaultValue is read back from the target. If that read
                // gives null, the flag stays true but no content is copied.
                this.TargetIPduRef3.DefaultValueSpecified = true;
                GenTool_CsDataServerDomAsr.Iface.IPduMappingDefaultValue defaultValue = this.TargetIPduRef3.DefaultValue;

                if (defaultValue != null)
                {
                    IARObjectVisitor defaultValueVisitor = new PduMappingDefaultValueVisitor(this.ImportCheck, this.TargetIPduRef3, defaultValue);
                    obj.DefaultValue.Accept(defaultValueVisitor);
                }
            }

            if (obj.TargetIPduSpecified == true)
            {
                // Only the reference value is passed on; no target object is looked up here.
                this.ImportCheck.AddReference(obj.TargetIPdu.Value, typeof(GenTool_CsDataServerDomAsr.Iface.IIPduTriggering), this.TargetIPduRef3);
            }
        }
    }
}
