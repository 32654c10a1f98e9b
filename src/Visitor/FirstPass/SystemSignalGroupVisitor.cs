/*
 * Copies an R4 SystemSignalGroup onto an R3 ISystemSignalGroup. The base element data comes first.
 * Then one ImportCheck reference is added per member signal, by path, with the R3 group as holder
 * and ISystemSignal as the expected target type.
 */
using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using R4Sys = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    sealed class SystemSignalGroupVisitor : ARElementVisitor
    {
        #region private members

        private ISystemSignalGroup m_systemSignalGroup3;

        public ISystemSignalGroup SystemSignalGroup3
        {
            set { m_systemSignalGroup3 = value; }
            get { return m_systemSignalGroup3; }
        }

        #endregion

        #region constructors

        public SystemSignalGroupVisitor(ImportCheck importCheck, IARObject owner, ISystemSignalGroup element)
            : base(importCheck, owner, element)
        {
            SystemSignalGroup3 = element;
        }

        #endregion

        #region implementation of interface ArVisitor

        public override void VisitSystemSignalGroup(GenTool_CsDataServerDomAsr4.Iface.ISystemSignalGroup obj)
        {
            VisitARElement(obj);

            // References are added in R4 list order, and an empty list adds none. Each path text
            // is passed without checking here whether it resolves.
            foreach (R4Sys.ISystemSignal_Ref systemSignalRef in obj.SystemSignalList)
            {
                ImportCheck.AddReference(systemSignalRef.Value, typeof(ISystemSignal), SystemSignalGroup3);
            }
        }

        #endregion
    }
}
