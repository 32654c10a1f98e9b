/*
 * Copies CAN communication elements from the GenTool_CsDataServerDomAsr4 model into the Asr3 model
 * as a first pass. Each visitor is built around an Asr3 target element that already exists, is
 * passed to a source object through Accept, and fills that target from the matching Visit
 * override. Each override first calls the base-level Visit method (VisitIdentifiable,
 * VisitARObject, VisitCommunicationCluster and so on), so inherited parts are handled before
 * type-specific ones. For child elements, the visitor first adds a new Asr3 element to its own
 * target, then runs a nested visitor on the source child. Cross-references are not resolved here:
 * they are registered on the shared ImportCheck as path, expected Asr3 type and referring element.
 */
using System;
using System.Text;
using GenTool_CsDataServerBase;
using GenTool_CsDataServerDomAsr;
using Asr3 = GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4;
using GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Vector.VelroNo.EcuExConverter.Utility;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    #region PduTriggeringVisitor
    /// <summary>
    /// Fills one Asr3 IPdu triggering. It registers the signal triggerings, IPdu and IPdu ports
    /// that the source triggering points to. Its Owner must be the Asr3 physical channel that holds
    /// the triggering, because signal-group references are built from that channel's path.
    /// </summary>
    internal sealed class PduTriggeringVisitor : IdentifiableVisitor
    {
        public Asr3.IIPduTriggering PduTriggering3
        {
            get { return m_iPduTriggering3; }
            set { m_iPduTriggering3 = value; }
        }
        private Asr3.IIPduTriggering m_iPduTriggering3;

        /// <summary>
        /// The element is kept in PduTriggering3 and becomes the referring side of every reference
        /// this visitor registers.
        /// </summary>
        public PduTriggeringVisitor(ImportCheck importCheck, Asr3.IARObject owner, Asr3.IIPduTriggering element) : base(importCheck, owner, element)
        {
            PduTriggering3 = element; 
        }

        public override void VisitPduTriggering(IPduTriggering obj)
        {
            // Identifiable data (short name and similar inherited parts) is copied before any
            // references are recorded.
            VisitIdentifiable(obj);
            foreach (IISignalTriggeringRefConditional iSignalTriggeringRefConditional in obj.ISignalTriggeringList)
            {
                // Entries without a reference object are skipped entirely.
                if (iSignalTriggeringRefConditional.ISignalTriggering != null)
                {
                    IISignalTriggering iSignalTriggering = iSignalTriggeringRefConditional.ISignalTriggering.Object;
                    // A triggering that carries a signal group is not referenced by its own path.
                    // It is expanded into one reference per signal in the group, each pointing to
                    // a generated name under the owning channel.
                    if (iSignalTriggering != null && iSignalTriggering.ISignalGroupSpecified)
                    {
                        IISignalGroup iSignalGroup = iSignalTriggering.ISignalGroup.Object;
                        // The as-cast gives null when Owner is not an Asr3 IPhysicalChannel. The
                        // path built below reads physicalChannel.AsrPath, so this visitor must be
                        // created with a channel as owner, as PhysicalChannelVisitor does.
                        Asr3.IPhysicalChannel physicalChannel = Owner as Asr3.IPhysicalChannel;
                        foreach (IISignal_Ref iSignalRef in iSignalGroup.ISignalList)
                        {
                            StringBuilder signalTriggeringStringBuilder = new StringBuilder();
                            // Example: triggering "ST_A" with group member signal "Sig1" gives the
                            // name "ST_A_Sig1".
                            signalTriggeringStringBuilder.AppendFormat("{0}_{1}", iSignalTriggering.ShortName, iSignalRef.Object.ShortName);
                            StringBuilder signalTriggeringPathBuilder = new StringBuilder();
                            // The combined name is hashed with GetMd5Hash using
                            // NamingUtility.SignalTriggeringPrefix, and the result is appended to
                            // the channel path, giving "<channel AsrPath>/<hashed name>". The
                            // reference only matches if the target triggering was created under
                            // the same hashed name.
                            signalTriggeringPathBuilder.AppendFormat("{0}/{1}", physicalChannel.AsrPath, signalTriggeringStringBuilder.ToString().GetMd5Hash(NamingUtility.SignalTriggeringPrefix));
                            // Registers the generated path as an expected Asr3 ISignalTriggering,
                            // referred to from PduTriggering3, with the source triggering object
                            // attached.
                            ImportCheck.AddReference(signalTriggeringPathBuilder.ToString(), typeof(Asr3.IISignalTriggering), PduTriggering3, obj);
                        }
                    }
                    else
                    {
                        // A triggering reference that does not resolve is skipped.
                        if (iSignalTriggering != null)
                        {
                            // A triggering without a signal group is referenced by its own source
                            // path unchanged.
                            ImportCheck.AddReference(iSignalTriggering.AsrPath, typeof(Asr3.IISignalTriggering), PduTriggering3, obj);
                        }
                    }
                }
            }

            if (obj.IPduSpecified)
            {
                // The IPdu reference is recorded only when specified; the stored reference string
                // is passed as the path.
                ImportCheck.AddReference(obj.IPdu.Value, typeof(Asr3.IPdu), PduTriggering3, obj);
            }

            foreach (IIPduPort_Ref iIPduPort_Ref in obj.IPduPortList)
            {
                // One reference is registered per port entry; an empty port list adds none.
                ImportCheck.AddReference(iIPduPort_Ref.Value, typeof(Asr3.IIPduPort), PduTriggering3, obj);
            }
        }
    }
    #endregion

    #region AbstractCanClusterVisitor
    /// <summary>
    /// Base for CAN cluster visitors. It keeps the Asr3 cluster target in AbstractCanCluster3 for
    /// subclasses.
    /// </summary>
    internal abstract class AbstractCanClusterVisitor : CommunicationClusterVisitor
    {
        private Asr3.ICommunicationCluster m_abstractCanCluster3;
        protected Asr3.ICommunicationCluster AbstractCanCluster3
        {
            get { return m_abstractCanCluster3; }
            set { m_abstractCanCluster3 = value; }
        }

        protected AbstractCanClusterVisitor(ImportCheck importCheck, Asr3.IARObject owner, Asr3.ICommunicationCluster element)
            : base(importCheck, owner, element)
        {
            AbstractCanCluster3 = element;
        }

        /// <summary>
        /// Adds no CAN-specific copying; it runs the shared communication-cluster handling that
        /// subclasses call first.
        /// </summary>
        protected void VisitAbstractCanCluster(IAbstractCanCluster obj)
        {
            VisitCommunicationCluster(obj);
        }
    }
    #endregion

    #region PhysicalChannelVisitor
    /// <summary>
    /// Base for channel visitors. It copies the channel's PDU triggerings, signal triggerings and
    /// connector references into PhysicalChannel3.
    /// </summary>
    internal abstract class PhysicalChannelVisitor : IdentifiableVisitor
    {
        private Asr3.IPhysicalChannel m_physicalChannel3;
        protected Asr3.IPhysicalChannel PhysicalChannel3
        {
            get { return m_physicalChannel3; }
            set { m_physicalChannel3 = value; }
        }

        protected PhysicalChannelVisitor(ImportCheck importCheck, Asr3.IARObject owner, Asr3.IPhysicalChannel element)
            : base(importCheck, owner, element)
        {
            PhysicalChannel3 = element;
        }

        protected void VisitPhysicalChannel(IPhysicalChannel obj)
        {
            VisitIdentifiable(obj);
            // Each source PDU triggering gets a fresh Asr3 triggering on the target channel before
            // it is visited. The channel is passed as owner, which PduTriggeringVisitor requires
            // for its generated paths.
            foreach (IPduTriggering iPduTriggering in obj.PduTriggeringList)
            {
                Asr3.IIPduTriggering iIPduTriggering = PhysicalChannel3.AddNewIPduTriggering();
                IARObjectVisitor visitor = new PduTriggeringVisitor(ImportCheck, PhysicalChannel3, iIPduTriggering);
                iPduTriggering.Accept(visitor);
            }

            foreach (IISignalTriggering iISignalTriggering in obj.ISignalTriggeringList)
            {
                // Signal triggerings are split by whether they carry a signal group.
                if (iISignalTriggering.ISignalGroupSpecified)
                {
                    // The group visitor receives null as its element, so no Asr3 signal triggering
                    // is added here for group triggerings; it gets only the channel as owner.
                    IARObjectVisitor isignalTriggeringIsignalGroupVisitor = new ISignalTriggeringISignalGroupVisitor(ImportCheck, PhysicalChannel3, null);
                    iISignalTriggering.Accept(isignalTriggeringIsignalGroupVisitor);
                }
                else
                {
                    // A plain signal triggering gets a new Asr3 triggering on the channel, filled
                    // by ISignalTriggeringISignalVisitor.
                    Asr3.IISignalTriggering iSignalTriggering = PhysicalChannel3.AddNewISignalTriggering();
                    IARObjectVisitor isignalTriggeringIsignalVisitor = new ISignalTriggeringISignalVisitor(ImportCheck, PhysicalChannel3, iSignalTriggering);
                    iISignalTriggering.Accept(isignalTriggeringIsignalVisitor);
                }
            }

            foreach (ICommunicationConnectorRefConditional refConditional in obj.CommConnectorList)
            {
                // A connector reference that does not resolve (e.g. to an ECU outside the extract)
                // is skipped like a missing one.
                if (refConditional.CommunicationConnector != null && refConditional.CommunicationConnector.Object != null)
                {
                    ICommunicationConnector communicationConnector = refConditional.CommunicationConnector.Object;
                    // The connector's parent decides whether it is referenced; only connectors
                    // whose parent is an ECU instance are considered.
                    IEvalReferrable evalReferrable = communicationConnector.Parent;
                    if (evalReferrable is IEcuInstance)
                    {
                        IEcuInstance ecuInstance = evalReferrable as IEcuInstance;
                        bool hasLinSlave = false;
                        // Scans the ECU's controllers and stops at the first ILinSlave.
                        foreach(ICommunicationController iCommunicationController in ecuInstance.CommControllerList)
                        {
                            if(iCommunicationController is ILinSlave)
                            {
                                hasLinSlave = true;
                                break;
                            }
                        }

                        // Example: an ECU whose controllers are a CAN controller and a LIN slave
                        // is left out, while an ECU with only a CAN controller gets its connector
                        // registered. The reference has no source object attached, unlike those
                        // from PduTriggeringVisitor.
                        if (hasLinSlave == false)
                        {
                            ImportCheck.AddReference(refConditional.CommunicationConnector.Value, typeof(Asr3.ICommunicationConnector), PhysicalChannel3);
                        }
                    }
                }
            }
        }
    }
    #endregion

    #region CanCommunicationConnectorVisitor
    /// <summary>
    /// Concrete CAN connector visitor. It adds nothing beyond the shared connector handling of its
    /// base.
    /// </summary>
    internal sealed class CanCommunicationConnectorVisitor : AbstractCanCommunicationConnectorVisitor
    {
        public CanCommunicationConnectorVisitor(ImportCheck importCheck, Asr3.IARObject owner, Asr3.ICanCommunicationConnector element)
            : base(importCheck, owner, element)
        {
        }

        public override void VisitCanCommunicationConnector(ICanCommunicationConnector obj)
        {
            VisitAbstractCanCommunicationConnector(obj);
        }
    }
    #endregion

    #region AbstractCanCommunicationConnectorVisitor
    /// <summary>
    /// Keeps the Asr3 CAN connector target. The private setter means only the constructor assigns
    /// it.
    /// </summary>
    internal abstract class AbstractCanCommunicationConnectorVisitor : CommunicationConnectorVisitor
    {
        private Asr3.ICanCommunicationConnector m_canCommunicationConnector3;
        protected Asr3.ICanCommunicationConnector CanCommunicationConnector3
        {
            get { return m_canCommunicationConnector3; }
            private set { m_canCommunicationConnector3 = value; }
        }

        protected AbstractCanCommunicationConnectorVisitor(ImportCheck importCheck, Asr3.IARObject owner, Asr3.ICanCommunicationConnector element)
            : base(importCheck, owner, element)
        {
            CanCommunicationConnector3 = element;
        }

        protected void VisitAbstractCanCommunicationConnector(IAbstractCanCommunicationConnector obj)
        {
            // Delegates to the generic connector handling; no CAN-specific connector fields are
            // copied here.
            VisitCommunicationConnector(obj);
        }
    }
    #endregion

    #region AbstractCanCommunicationControllerAttributesVisitor
    /// <summary>
    /// Base for CAN controller attribute visitors. It stores the Asr3 attributes target and copies
    /// only the ARObject-level data.
    /// </summary>
    internal abstract class AbstractCanCommunicationControllerAttributesVisitor : ARObjectVisitor
    {
        private Asr3.IAbstractCanCommunicationControllerAttributes m_abstractCanCommunicationControllerAttributes3;
        protected Asr3.IAbstractCanCommunicationControllerAttributes AbstractCanCommunicationControllerAttributes3
        {
            get { return m_abstractCanCommunicationControllerAttributes3; }
            private set { m_abstractCanCommunicationControllerAttributes3 = value; }
        }

        protected AbstractCanCommunicationControllerAttributesVisitor(ImportCheck importCheck, Asr3.IARObject owner, Asr3.IAbstractCanCommunicationControllerAttributes element)
            : base(importCheck, owner, element)
        {
            AbstractCanCommunicationControllerAttributes3 = element;
        }

        protected void VisitAbstractCanCommunicationControllerAttributes(IAbstractCanCommunicationControllerAttributes obj)
        {
            VisitARObject(obj);
        }
    }
    #endregion

    #region AbstractCanCommunicationControllerVisitor
    /// <summary>
    /// Base for CAN controller visitors. It stores the Asr3 controller target, which only the
    /// constructor can set.
    /// </summary>
    internal abstract class AbstractCanCommunicationControllerVisitor : CommunicationControllerVisitor
    {
        private Asr3.ICanCommunicationController m_canCommunicationController3;
        protected Asr3.ICanCommunicationController CanCommunicationController3
        {
            get { return m_canCommunicationController3; }
            private set { m_canCommunicationController3 = value; }
        }

        protected AbstractCanCommunicationControllerVisitor(ImportCheck importCheck, Asr3.IARObject owner, Asr3.ICanCommunicationController element)
            : base(importCheck, owner, element)
        {
            CanCommunicationController3 = element;
        }

        protected void VisitAbstractCanCommunicationController(IAbstractCanCommunicationController obj)
        {
            VisitCommunicationController(obj);
        }
    }
    #endregion

    #region CanCommunicationControllerVisitor
    internal sealed class CanCommunicationControllerVisitor : AbstractCanCommunicationControllerVisitor
    {
        public CanCommunicationControllerVisitor(ImportCheck importCheck, Asr3.IARObject owner, Asr3.ICanCommunicationController element)
            : base(importCheck, owner, element)
        {
        }

        /// <summary>
        /// Copies the controller-level data, then the CAN controller attributes of each variant
        /// into CanCommunicationController3.
        /// </summary>
        public override void VisitCanCommunicationController(ICanCommunicationController obj)
        {
            VisitAbstractCanCommunicationController(obj);

            // Variants without specified controller attributes add nothing.
            foreach (ICanCommunicationControllerConditional iCanCommunicationControllerConditional in obj.CanCommunicationControllerVariantList)
            {
                if (iCanCommunicationControllerConditional.CanControllerAttributesSpecified)
                {
                    IAbstractCanCommunicationControllerAttributes iAbstractCanCommunicationControllerAttributes = iCanCommunicationControllerConditional.CanControllerAttributes;

                    // Attributes are matched against the two concrete kinds with as-casts. An
                    // attribute object that is neither kind produces no Asr3 attributes.
                    ICanControllerConfiguration iCanControllerConfiguration = iAbstractCanCommunicationControllerAttributes as ICanControllerConfiguration;
                    ICanControllerConfigurationRequirements iCanControllerConfigurationRequirements = iAbstractCanCommunicationControllerAttributes as ICanControllerConfigurationRequirements;

                    if (iCanControllerConfiguration != null)
                    {
                        // The specified flag is set on the target before the attributes element is
                        // created and filled by CanControllerConfigurationVisitor.
                        CanCommunicationController3.CanControllerAttributesSpecified = true;
                        Asr3.ICanControllerConfiguration canControllerConfiguration = CanCommunicationController3.NewCanControllerAttributesAsCanControllerConfiguration();
                        IARObjectVisitor visitor = new CanControllerConfigurationVisitor(ImportCheck, CanCommunicationController3, canControllerConfiguration);
                        iCanControllerConfiguration.Accept(visitor);
                    }

                    if (iCanControllerConfigurationRequirements != null)
                    {
                        // Requirements take the same path, with the target created through the
                        // requirements factory and filled by
                        // CanControllerConfigurationRequirementsVisitor.
                        CanCommunicationController3.CanControllerAttributesSpecified = true;
                        Asr3.ICanControllerConfigurationRequirements canControllerConfigurationRequirements = CanCommunicationController3.NewCanControllerAttributesAsCanControllerConfigurationRequirements();
                        IARObjectVisitor visitor = new CanControllerConfigurationRequirementsVisitor(ImportCheck, CanCommunicationController3, canControllerConfigurationRequirements);
                        iCanControllerConfigurationRequirements.Accept(visitor);
                    }
                }
            }
        }
    }
    #endregion

    #region CanControllerConfigurationRequirementsVisitor
    /// <summary>
    /// Copies the min/max CAN bit-timing limits from a source requirements object into its Asr3
    /// counterpart.
    /// </summary>
    internal sealed class CanControllerConfigurationRequirementsVisitor : ARObjectVisitor
    {
        private Asr3.ICanControllerConfigurationRequirements m_canControllerConfigurationRequirements3;

        private Asr3.ICanControllerConfigurationRequirements CanControllerConfigurationRequirements3
        {
            get { return m_canControllerConfigurationRequirements3; }
            set { m_canControllerConfigurationRequirements3 = value; }
        }

        public CanControllerConfigurationRequirementsVisitor(ImportCheck importCheck, Asr3.IARObject owner, Asr3.ICanControllerConfigurationRequirements element)
            : base(importCheck, owner, element)
        {
            CanControllerConfigurationRequirements3 = element;
        }

        public override void VisitCanControllerConfigurationRequirements(ICanControllerConfigurationRequirements obj)
        {
            VisitARObject(obj);
            
            // Each limit is copied only when the source marks it specified, and the target's
            // specified flag is set with it; unspecified limits leave the target untouched.
            if (obj.MaxNumberOfTimeQuantaPerBitSpecified)
            {
                CanControllerConfigurationRequirements3.MaxNumberOfTimeQuantaPerBitSpecified = true;
                // Time-quanta counts are copied through UnsignedValue into the target's existing
                // value object rather than by replacing that object.
                CanControllerConfigurationRequirements3.MaxNumberOfTimeQuantaPerBit.UnsignedValue = obj.MaxNumberOfTimeQuantaPerBit.UnsignedValue;
            }
            if (obj.MaxSamplePointSpecified)
            {
                CanControllerConfigurationRequirements3.MaxSamplePointSpecified = true;
                // Sample point and sync jump width limits are assigned directly as whole values.
                CanControllerConfigurationRequirements3.MaxSamplePoint = obj.MaxSamplePoint;
            }
            if (obj.MaxSyncJumpWidthSpecified)
            {
                CanControllerConfigurationRequirements3.MaxSyncJumpWidthSpecified = true;
                CanControllerConfigurationRequirements3.MaxSyncJumpWidth = obj.MaxSyncJumpWidth;
            }
            if (obj.MinNumberOfTimeQuantaPerBitSpecified)
            {
                CanControllerConfigurationRequirements3.MinNumberOfTimeQuantaPerBitSpecified = true;
                CanControllerConfigurationRequirements3.MinNumberOfTimeQuantaPerBit.UnsignedValue = obj.MinNumberOfTimeQuantaPerBit.UnsignedValue;
            }
            if (obj.MinSamplePointSpecified)
            {
                CanControllerConfigurationRequirements3.MinSamplePointSpecified = true;
                CanControllerConfigurationRequirements3.MinSamplePoint = obj.MinSamplePoint;
            }
            if (obj.MinSyncJumpWidthSpecified)
            {
                CanControllerConfigurationRequirements3.MinSyncJumpWidthSpecified = true;
                CanControllerConfigurationRequirements3.MinSyncJumpWidth = obj.MinSyncJumpWidth;
            }
        }
    }
    #endregion

    #region CanControllerConfigurationVisitor
    /// <summary>
    /// Copies the CAN bit-timing values (sync jump width and the two time segments) from a source
    /// controller configuration into its Asr3 counterpart.
    /// </summary>
    internal sealed class CanControllerConfigurationVisitor : ARObjectVisitor
    {
        private Asr3.ICanControllerConfiguration m_canControllerConfiguration3;

        private Asr3.ICanControllerConfiguration CanControllerConfiguration3
        {
            get { return m_canControllerConfiguration3; }
            set { m_canControllerConfiguration3 = value; }
        }

        public CanControllerConfigurationVisitor(ImportCheck importCheck, Asr3.IARObject owner, Asr3.ICanControllerConfiguration element)
            : base(importCheck, owner, element)
        {
            CanControllerConfiguration3 = element;
        }

        public override void VisitCanControllerConfiguration(ICanControllerConfiguration obj)
        {
            VisitARObject(obj);

            if (obj.SyncJumpWidthSpecified)
            {
                CanControllerConfiguration3.SyncJumpWidthSpecified = true;
                // Sync jump width is always copied through the unsigned accessor.
                CanControllerConfiguration3.SyncJumpWidth.UnsignedValue = obj.SyncJumpWidth.UnsignedValue;
            }
            if (obj.TimeSeg1Specified)
            {
                CanControllerConfiguration3.TimeSeg1Specified = true;
                // Time segments keep their signed or unsigned form: the Signed flag selects which
                // accessor is read from the source and written on the target.
                if (obj.TimeSeg1.Signed)
                {
                    CanControllerConfiguration3.TimeSeg1.SignedValue = obj.TimeSeg1.SignedValue;
                }
                else
                {
                    CanControllerConfiguration3.TimeSeg1.UnsignedValue = obj.TimeSeg1.UnsignedValue;
                }
            }
            if (obj.TimeSeg2Specified)
            {
                CanControllerConfiguration3.TimeSeg2Specified = true;
                // Same rule as TimeSeg1: only specified values are copied, with the matching
                // signed or unsigned accessor.
                if (obj.TimeSeg2.Signed)
                {
                    CanControllerConfiguration3.TimeSeg2.SignedValue = obj.TimeSeg2.SignedValue;
                }
                else
                {
                    CanControllerConfiguration3.TimeSeg2.UnsignedValue = obj.TimeSeg2.UnsignedValue;
                }
            }
        }
    }
    #endregion

    #region CanPhysicalChannelVisitor
    /// <summary>
    /// Visitor for CAN channels. It runs the shared channel handling first, then copies the frame
    /// triggerings.
    /// </summary>
    internal sealed class CanPhysicalChannelVisitor : PhysicalChannelVisitor
    {
        public CanPhysicalChannelVisitor(ImportCheck importCheck, Asr3.IARObject owner, Asr3.IPhysicalChannel element)
            : base(importCheck, owner, element)
        {
        }

        public override void VisitCanPhysicalChannel(ICanPhysicalChannel obj)
        {
            VisitPhysicalChannel(obj);
            foreach (IFrameTriggering iFrameTriggering in obj.FrameTriggeringList)
            {
                // Frame triggerings that are not CAN frame triggerings are skipped without a
                // target element.
                ICanFrameTriggering iCanFrameTriggering = iFrameTriggering as ICanFrameTriggering;

                if (iCanFrameTriggering != null)
                {
                    // Each CAN frame triggering gets a new Asr3 CAN frame triggering on the
                    // channel before CanFrameTriggeringVisitor fills it, with the channel as
                    // owner.
                    Asr3.ICanFrameTriggering canFrameTriggering = PhysicalChannel3.AddNewFrameTriggeringsAsCanFrameTriggering();
                    IARObjectVisitor visitor = new CanFrameTriggeringVisitor(ImportCheck, PhysicalChannel3, canFrameTriggering);
                    iCanFrameTriggering.Accept(visitor);
                }
            }
        }
    }
    #endregion
}
