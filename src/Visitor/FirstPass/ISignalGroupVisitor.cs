/*
 * Turns one AUTOSAR 4 ISignalGroup into a single target ISignal created in the owning package. The
 * signal is named after the group plus a fixed suffix and registered as a referrable in
 * ImportCheck. When the group names a system signal group, a reference entry to it is also
 * recorded.
 */
using System.Text;
using GenTool_CsDataServerBase;
using GenTool_CsDataServerDomAsr;
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    sealed class ISignalGroupVisitor : FibexElementVisitor
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ISignalGroupVisitor"/> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The element.</param>
        public ISignalGroupVisitor(ImportCheck importCheck,
                                   IARObject owner,
                                   IIPduGroup element)
            : base(importCheck, owner, element)
        {
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Visits the I signal group.
        /// </summary>
        /// <param name="obj">The object.</param>
        public override void VisitISignalGroup(Asr4.IISignalGroup obj)
        {
            IARPackage package = Owner as IARPackage;
            // Owner must be an IARPackage; any other owner makes the cast yield null and this call
            // throw.
            IISignal signal = package.AddNewElementAsISignal();

            StringBuilder shortName = new StringBuilder();
            // For a group named Grp, the signal is named Grp followed by
            // NamingUtility.GroupSignalSuffix.
            shortName.AppendFormat("{0}{1}",
                                   obj.ShortName,
                                   NamingUtility.GroupSignalSuffix);
            signal.ShortName = shortName.ToString();

            ImportCheck.AddReferrable(signal, signal.AsrPath);
            
            // link d2 relevant properties
            if (obj.SystemSignalGroupSpecified)
            {
                // Only the path value of the system signal group is passed on; ImportCheck records
                // it with the expected target type and the new signal as the referrer.
                ImportCheck.AddReference(obj.SystemSignalGroup.Value,
                                         typeof(ISystemSignalGroup),
                                         signal);
            }
        }
        #endregion
    }
}
