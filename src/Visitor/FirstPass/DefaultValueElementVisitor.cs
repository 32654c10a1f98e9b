using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// Visitor class for the GENy class DefaultValueElementVisitor
    /// </summary>
    internal sealed class DefaultValueElementVisitor : ARObjectVisitor
    {
        private IDefaultValueElement m_defaultValueElement3;
        /// <summary>
        /// Element-Property of the GENy StripMinHighLevelGenTool_DSDom class
        /// </summary>
        private IDefaultValueElement DefaultValueElement3
        {
            get { return this.m_defaultValueElement3; }
            set { this.m_defaultValueElement3 = value; }
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="importCheck">ImportCheck object.</param>
        /// <param name="owner">Owning object.</param>
        /// <param name="element">Element object (see GENy base class).</param>
        public DefaultValueElementVisitor(ImportCheck importCheck, IARObject owner, IDefaultValueElement element)
            : base(importCheck, owner, element)
        {
            this.DefaultValueElement3 = element;
        }
        /// <summary>
        /// Visits an arxml element and adds it to the ImportCheck object.
        /// </summary>
        /// <param name="obj"></param>
        public override void VisitDefaultValueElement(GenTool_CsDataServerDomAsr4.Iface.IDefaultValueElement obj)
        {
            this.VisitARObject(obj);
            // Each optional field is copied only if the source sets it, so the target's specified
            // flags match the source.
            if (obj.ElementByteValueSpecified)
            {
                // ElementByteValue: optional
                this.DefaultValueElement3.ElementByteValueSpecified = true;
                // Only the member that matches the signed flag is copied, which keeps the sign of
                // the original byte value.
                if (obj.ElementByteValue.Signed)
                {
                    this.DefaultValueElement3.ElementByteValue.SignedValue = obj.ElementByteValue.SignedValue;
                }
                else
                {
                    this.DefaultValueElement3.ElementByteValue.UnsignedValue = obj.ElementByteValue.UnsignedValue;
                }
            }
            if (obj.ElementPositionSpecified)
            {
                // ElementPosition: optional
                this.DefaultValueElement3.ElementPositionSpecified = true;
                // The position is copied as unsigned; no signed form is read.
                this.DefaultValueElement3.ElementPosition.UnsignedValue = obj.ElementPosition.UnsignedValue;
            }
        }
    }
}
