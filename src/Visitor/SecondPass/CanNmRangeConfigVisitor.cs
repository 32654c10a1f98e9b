/*
 * Copies an AUTOSAR 4 CAN network management range configuration onto an AUTOSAR 3 CAN cluster.
 * The lower and upper CAN ids, where specified, become the cluster's NM lower and upper CAN ids as
 * unsigned values. The caller sets CanCluster3 beforehand. When it is null, the visit does nothing
 * beyond the base ARObject handling.
 */
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4.Iface;

using Vector.VelroNo.EcuExConverter.DataServer.Model;

using IARObject = GenTool_CsDataServerDomAsr.Iface.IARObject;
using IIdentifiable = GenTool_CsDataServerDomAsr.Iface.IIdentifiable;
using ICanCluster = GenTool_CsDataServerDomAsr.Iface.ICanCluster;
using ICanNmRangeConfig = GenTool_CsDataServerDomAsr4.Iface.ICanNmRangeConfig;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    sealed internal class CanNmRangeConfigVisitor : ARObjectVisitor
    {
        private ICanCluster m_canCluster3 = null;
        public ICanCluster CanCluster3
        {
            get { return m_canCluster3; }
            set { m_canCluster3 = value; }
        }

        public CanNmRangeConfigVisitor(ImportCheck importCheck, IARObject owner, IIdentifiable element)
            : base(importCheck, owner, element) { }

        // AUTOSAR_3.0.2 attributes are read into CanCluster attributes

        public override void VisitCanNmRangeConfig(ICanNmRangeConfig obj)
        {
            VisitARObject(obj);
            if (CanCluster3 == null)
                return;

            // Each bound is copied on its own, so a configuration with only an upper id leaves the
            // cluster's lower id untouched.
            if (obj.LowerCanIdSpecified)
            {
                CanCluster3.NmLowerCanIdSpecified = true;
                CanCluster3.NmLowerCanId.UnsignedValue = obj.LowerCanId.UnsignedValue;
            }
            if (obj.UpperCanIdSpecified)
            {
                CanCluster3.NmUpperCanIdSpecified = true;
                CanCluster3.NmUpperCanId.UnsignedValue = obj.UpperCanId.UnsignedValue;
            }
        }
    }
}
