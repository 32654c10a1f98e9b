/*
 * Expands one AUTOSAR 4 signal triggering of an ISignalGroup into one target ISignalTriggering per
 * ISignal in that group, each created on the owning physical channel. Each new triggering gets a
 * hashed short name built from the triggering and signal names and is registered as a referrable.
 * It also receives reference entries for its signal and for every signal port of the source
 * triggering, all recorded in ImportCheck with the source triggering passed along.
 */
using System;
using System.Text;
using GenTool_CsDataServerBase;
using GenTool_CsDataServerDomAsr;
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Vector.VelroNo.PA.EEC.ErrorHandling;
using Vector.VelroNo.EcuExConverter.Utility;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    sealed class ISignalTriggeringISignalGroupVisitor : IdentifiableVisitor
    {
        #region Data Members
        private IPhysicalChannel m_physicalChannel3;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the physical channel3.
        /// </summary>
        /// <value>The physical channel3.</value>
        public IPhysicalChannel PhysicalChannel3
        {
            get { return m_physicalChannel3; }
            set { m_physicalChannel3 = value; }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ISignalTriggeringISignalGroupVisitor"/> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The element.</param>
        public ISignalTriggeringISignalGroupVisitor(ImportCheck importCheck,
                                                    IARObject owner,
                                                    IISignalTriggering element)
            : base(importCheck, owner, element)
        {
            // This is null when the owner is not an IPhysicalChannel, and the visit then throws as
            // soon as it creates a triggering for the group's first signal.
            PhysicalChannel3 = owner as IPhysicalChannel;
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Visits the I signal triggering.
        /// </summary>
        /// <param name="obj">The object.</param>
        public override void VisitISignalTriggering(Asr4.IISignalTriggering obj)
        {
            Asr4.IISignalGroup signalGroup = obj.ISignalGroup.Object;

            foreach (Asr4.IISignal_Ref reference in signalGroup.ISignalList)
            {
                Asr4.IISignal signal4 = reference.Object;

                // disassemble shortname of ISiganlGroup and attach Signal_ISignalRef for each ISignal
                IISignalTriggering isignalTriggering = PhysicalChannel3.AddNewISignalTriggering();
                StringBuilder shortName = new StringBuilder();
                // For example, a triggering TrG over signals A and B yields the strings TrG_A and
                // TrG_B, so two triggerings are created.
                shortName.AppendFormat("{0}_{1}", obj.ShortName, signal4.ShortName);

                // unique generated shortname
                try
                {
                    // HashHelper turns the combined string and the prefix into the name instead of
                    // using the string as is. A duplicate name is reported against the owner, and
                    // processing of this signal continues.
                    isignalTriggering.ShortName = HashHelper.GetMd5Hash(shortName.ToString(),
                                                               NamingUtility.SignalTriggeringPrefix);
                }
                catch (GenTool_CsDataServerDomAsr.DuplicateShortNameException)
                {
                    StringBuilder message = new StringBuilder();
                    message.AppendFormat("Duplicate shortName detected");
                    IIdentifiable identifiable = Owner as IIdentifiable;
                    ErrorRecordStore.Instance.AddItem(ErrorRecordItemFactory.Error(ErrorId.NonUniqueShortName, message.ToString(), identifiable));
                }

                // Registration and the references below happen even when naming failed.
                ImportCheck.AddReferrable(isignalTriggering, isignalTriggering.AsrPath);
                ImportCheck.AddReference(signal4.AsrPath, typeof(IISignal), isignalTriggering, obj);

                // The source triggering's port list is attached to every generated triggering, so
                // 2 signals and 3 ports give 6 port references.
                foreach (Asr4.IISignalPort_Ref signalPort in obj.ISignalPortList)
                {
                    ImportCheck.AddReference(signalPort.Value, typeof(ISignalPort), isignalTriggering, obj);
                }
            }
        }
        #endregion
    }
}
