/*
 * Copies an ARXML gateway into the target model's gateway during the first pass. VisitGateway
 * first runs the inherited FibexElement visit and registers the ECU reference. Then, for each
 * frame mapping and IPdu mapping, it creates a new child on the target gateway and hands that
 * child to a dedicated visitor. Signal mappings are handled inline: if both source and target
 * triggerings carry a signal group, the mapping is expanded into one mapping per pair of member
 * signals with equal short names, each referenced by a built path. Otherwise a single mapping that
 * references the two triggering paths is added. All links are registered on ImportCheck through
 * AddReference rather than set directly.
 */
using System;
using System.Linq;
using System.Text;
using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Vector.VelroNo.EcuExConverter.Utility;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// Visitor class for the GENy class GatewayVisitor
    /// </summary>
    internal sealed class GatewayVisitor : FibexElementVisitor
    {
        /// <summary>
        /// Target-model gateway that receives everything read from the ARXML element; only the
        /// constructor assigns it.
        /// </summary>
        private IGateway m_gateway3;
        /// <summary>
        /// Element-Property of the GENy StripMinHighLevelGenTool_DSDom class
        /// </summary>
        private IGateway Gateway3
        {
            get { return this.m_gateway3; }
            set { this.m_gateway3 = value; }
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="importCheck">ImportCheck object.</param>
        /// <param name="owner">Owning object.</param>
        /// <param name="element">Element object (see GENy base class).</param>
        public GatewayVisitor(ImportCheck importCheck, IARObject owner, IGateway element)
            : base(importCheck, owner, element)
        {
            this.Gateway3 = element;
        }
        /// <summary>
        /// Visits an arxml element and adds it to the ImportCheck object.
        /// </summary>
        /// <param name="obj"></param>
        public override void VisitGateway(GenTool_CsDataServerDomAsr4.Iface.IGateway obj)
        {
            // Handles the inherited FIBEX element content before the gateway-specific reference
            // and lists.
            this.VisitFibexElement(obj);
            // Ecu: optional
            if (obj.EcuSpecified)
            {
                // The ECU is registered as a reference to an IEcuInstance with no association
                // role, unlike the mapping references below.
                this.ImportCheck.AddReference(obj.Ecu.Value, typeof(IEcuInstance), this.Gateway3);
            }

            // FrameMappingList: optional, container
            foreach (GenTool_CsDataServerDomAsr4.Iface.IFrameMapping frameMapping in obj.FrameMappingList)
            {
                // A fresh target child is created and attached to the gateway before the visit, so
                // FrameMappingVisitor fills an object the gateway already owns.
                IFrameMapping frameMapping3 = this.Gateway3.AddNewFrameMapping();

                GenTool_CsDataServerDomAsr4.Iface.IARObjectVisitor frameMappingVisitor1 = new FrameMappingVisitor(this.ImportCheck, this.Gateway3, frameMapping3);

                frameMapping.Accept(frameMappingVisitor1);
            }

            // IPduMappingList: optional, container
            foreach (GenTool_CsDataServerDomAsr4.Iface.IIPduMapping iPduMapping in obj.IPduMappingList)
            {
                // Same pattern as frame mappings: each source IPdu mapping gets its own new target
                // child, filled by IPduMappingVisitor.
                IIPduMapping iPduMapping3 = this.Gateway3.AddNewIPduMapping();

                GenTool_CsDataServerDomAsr4.Iface.IARObjectVisitor iPduMappingVisitor1 = new IPduMappingVisitor(this.ImportCheck, this.Gateway3, iPduMapping3);

                iPduMapping.Accept(iPduMappingVisitor1);
            }

            // SignalMappingList: Optional, container
            foreach (GenTool_CsDataServerDomAsr4.Iface.IISignalMapping signalMapping in obj.SignalMappingList)
            {
                // A mapping without a source or target is skipped.
                if (!signalMapping.SourceSignalSpecified || !signalMapping.TargetSignalSpecified)
                {
                    continue;
                }
                // Object dereferences each reference to the triggering itself; the null check
                // below skips references that do not resolve.
                GenTool_CsDataServerDomAsr4.Iface.IISignalTriggering sourceSignalTriggering = signalMapping.SourceSignal.Object;
                GenTool_CsDataServerDomAsr4.Iface.IISignalTriggering targetSignalTriggering = signalMapping.TargetSignal.Object;
                // A reference that does not resolve to an object is skipped too.
                if ((sourceSignalTriggering == null) || (targetSignalTriggering == null))
                {
                    continue;
                }
                // Members are matched pairwise only when both triggerings carry a signal group. If
                // just one side has a group, control falls through to the plain mapping at the end
                // of the loop.
                if (sourceSignalTriggering.ISignalGroupSpecified && targetSignalTriggering.ISignalGroupSpecified)
                {
                    GenTool_CsDataServerDomAsr4.Iface.IARRefList sourceRefList = sourceSignalTriggering.ISignalGroup.Object.ISignalList;
                    GenTool_CsDataServerDomAsr4.Iface.IARRefList targetRefList = targetSignalTriggering.ISignalGroup.Object.ISignalList;
                    // An empty group, or a source group smaller than the target, is skipped. For
                    // example, 3 source signals and 4 target signals give no mapping.
                    if ((sourceRefList.Count == 0) || (targetRefList.Count == 0) ||
                        (sourceRefList.Count < targetRefList.Count))
                    {
                        continue;
                    }
                    // For each target member, every source member is compared by ShortName. With 2
                    // target and 3 source members, 6 comparisons run, and duplicate source names
                    // give more than one mapping for the same target.
                    foreach (GenTool_CsDataServerDomAsr4.Iface.IISignal_Ref refTarget in targetSignalTriggering.ISignalGroup.Object.ISignalList)
                    {
                        GenTool_CsDataServerDomAsr4.Iface.IISignal targetSig = refTarget.Object;
                        GenTool_CsDataServerDomAsr4.Iface.IPhysicalChannel targetChannel = targetSignalTriggering.Parent as GenTool_CsDataServerDomAsr4.Iface.IPhysicalChannel;
                        GenTool_CsDataServerDomAsr4.Iface.IPhysicalChannel sourceChannel = sourceSignalTriggering.Parent as GenTool_CsDataServerDomAsr4.Iface.IPhysicalChannel;
                        foreach (GenTool_CsDataServerDomAsr4.Iface.IISignal_Ref refSource in sourceSignalTriggering.ISignalGroup.Object.ISignalList)
                        {
                            GenTool_CsDataServerDomAsr4.Iface.IISignal sourceSig = refSource.Object;
                            if (targetSig.ShortName.Equals(sourceSig.ShortName))
                            {
                                ISignalMapping3xNew memberSignalMapping3 = this.Gateway3.AddNewSignalMapping3xNew();
                                // The name is "<source triggering short name>_<source member short
                                // name>", so triggering "TrigA" and signal "Speed" give
                                // "TrigA_Speed". It is hashed with the signal-triggering prefix
                                // and appended to the source channel's AsrPath, forming the
                                // reference path for that member's triggering.
                                StringBuilder sb = new StringBuilder();
                                sb.AppendFormat("{0}_{1}",
                                    signalMapping.SourceSignal.Object.ShortName,
                                    refSource.Object.ShortName);
                                StringBuilder sbRef = new StringBuilder();
                                sbRef.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0}/{1}", sourceChannel.AsrPath,
                                            HashHelper.GetMd5Hash(sb.ToString(), NamingUtility.SignalTriggeringPrefix));
                                this.ImportCheck.AddReference(sbRef.ToString(),
                                    typeof(IISignalTriggering),
                                    memberSignalMapping3,
                                    new ISignalMappingAssociationRole(ISignalMappingAssociationRoleEnum.eSourceSignal));

                                // The target side is built the same way from the target triggering
                                // name, the target member name and the target channel path. This
                                // gives each member mapping both a source and a target reference.
                                sb = new StringBuilder();
                                sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0}_{1}",
                                    signalMapping.TargetSignal.Object.ShortName,
                                    refTarget.Object.ShortName);
                                sbRef = new StringBuilder();
                                sbRef.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0}/{1}", targetChannel.AsrPath,
                                        HashHelper.GetMd5Hash(sb.ToString(), NamingUtility.SignalTriggeringPrefix));
                                this.ImportCheck.AddReference(sbRef.ToString(),
                                    typeof(IISignalTriggering),
                                    memberSignalMapping3,
                                    new ISignalMappingAssociationRole(ISignalMappingAssociationRoleEnum.eTargetSignal));

                            }
                        }
                    }
                    // The group case never also adds the plain triggering-to-triggering mapping
                    // below.
                    continue;
                }

                // Plain case: exactly one mapping per signal mapping, registered with the source
                // and target reference values as given.
                ISignalMapping3xNew signalMapping3 = this.Gateway3.AddNewSignalMapping3xNew();
                this.ImportCheck.AddReference(signalMapping.SourceSignal.Value, typeof(IISignalTriggering), signalMapping3,
                    new ISignalMappingAssociationRole(ISignalMappingAssociationRoleEnum.eSourceSignal));
                this.ImportCheck.AddReference(signalMapping.TargetSignal.Value, typeof(IISignalTriggering), signalMapping3,
                    new ISignalMappingAssociationRole(ISignalMappingAssociationRoleEnum.eTargetSignal));
            }
        }
    }
}
