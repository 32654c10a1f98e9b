/*
 * Copies the attributes of a source CanNmCluster onto the internal-model CAN cluster that
 * NmConfigVisitor supplies as Owner. The inherited NmCluster handling runs first, then each CAN
 * timing value whose source Specified flag is set is written together with the target's own flag.
 * Next, every NM PDU in ImportCheck.Model is checked, and those triggered on a physical channel of
 * that cluster receive the CBV position, the NID position and the user data length. Position
 * values other than 0 or 1 are reported to the shared error record store instead of being written.
 */
using System.Linq;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    /// <summary>
    /// Visitor class for CanNmCluster;
    /// class needed to keep track of the correct cluster after NmConfig to CanCluster mapping
    /// </summary>
    sealed internal class CanNmClusterVisitor : NmClusterVisitor
    {
        #region attributes

        /// <summary>
        /// holds the CAN cluster which is referred by the current NmCluster
        /// </summary>
        private ICanCluster m_canCluster3;
        public ICanCluster CanCluster3
        {
            get
            {
                return m_canCluster3;
            }
            set
            {
                m_canCluster3 = value;
            }
        }

        #endregion

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="importCheck">the import check model</param>
        /// <param name="owner">the owner for the new model element</param>
        /// <param name="element">the model element</param>
        public CanNmClusterVisitor(ImportCheck importCheck, IARObject owner, IIdentifiable element)
            : base(importCheck, owner, element)
        {
        }
        
        /// <summary>
        /// Copies the CAN NM cluster timings onto the mapped CAN cluster of the internal model and
        /// writes CBV/NID positions and user data length onto the NM PDUs triggered on it. Each value
        /// is copied only when its source flag is set, so target values that are unset in the
        /// source keep whatever they held before.
        /// </summary>
        public override void VisitCanNmCluster(GenTool_CsDataServerDomAsr4.Iface.ICanNmCluster obj)
        {
            // Lets the inherited VisitNmCluster process obj before the CAN-specific attributes.
            // This is why the same instance also serves as an NmClusterVisitor.
            VisitNmCluster(obj);
            // Owner is the resolved internal cluster given to the constructor. When it is null or
            // not an ICanCluster, the method ends after the inherited step and nothing is written.
            ICanCluster cluster = Owner as ICanCluster;
            if (cluster != null)
            {             
                if (obj.NmBusloadReductionActiveSpecified)
                {
                    cluster.NmBusLoadReductionActiveSpecified = true;
                    cluster.NmBusLoadReductionActive = obj.NmBusloadReductionActive;
                }
                if (obj.NmImmediateNmCycleTimeSpecified == true)
                {
                    cluster.NmImmediateNmCycleTimeSpecified = true;
                    cluster.NmImmediateNmCycleTime = obj.NmImmediateNmCycleTime;
                }
                if (obj.NmImmediateNmTransmissionsSpecified == true)
                {
                    cluster.NmImmediateNmTransmissionsSpecified = true;
                    // Only UnsignedValue is assigned, onto the cluster's existing
                    // NmImmediateNmTransmissions object, so that object must already exist on the
                    // target.
                    cluster.NmImmediateNmTransmissions.UnsignedValue = obj.NmImmediateNmTransmissions.UnsignedValue;
                }
                if (obj.NmNetworkTimeoutSpecified)
                {
                    // The source NmNetworkTimeout lands in the target's NmTimeoutTime; the
                    // property names differ between the two models.
                    cluster.NmTimeoutTimeSpecified = true;
                    cluster.NmTimeoutTime = obj.NmNetworkTimeout;
                }
                if (obj.NmMsgCycleTimeSpecified)
                {
                    cluster.NmMsgCycleTimeSpecified = true;
                    cluster.NmMsgCycleTime = obj.NmMsgCycleTime;
                }
                if (obj.NmRemoteSleepIndicationTimeSpecified)
                {
                    cluster.NmRemoteSleepIndicationTimeSpecified = true;
                    cluster.NmRemoteSleepIndicationTime = obj.NmRemoteSleepIndicationTime;
                }
                if (obj.NmRepeatMessageTimeSpecified)
                {
                    // The source NmRepeatMessageTime is stored as NmRepeatMessageStateTime on the
                    // target.
                    cluster.NmRepeatMessageStateTimeSpecified = true;
                    cluster.NmRepeatMessageStateTime = obj.NmRepeatMessageTime;
                }
                if (obj.NmWaitBusSleepTimeSpecified)
                {
                    cluster.NmWaitBusSleepTimeSpecified = true;
                    cluster.NmWaitBusSleepTime = obj.NmWaitBusSleepTime;
                }
                
                // Set ECU specific attributes on the NM PDUs triggered on a channel of this cluster
                foreach (System.Collections.Generic.KeyValuePair<string, INmPdu> kvp in ImportCheck.Model.NmPdus)
                {
                    INmPdu nmPdu = kvp.Value;
                    // A PDU qualifies only if some channel of this cluster has an IPduTriggering
                    // whose IPdu.Object is this nmPdu, compared with ==. PDUs triggered only on
                    // other clusters are skipped. The search runs once per PDU in the model, over
                    // all channels and triggerings.
                    if (!cluster.PhysicalChannelList.Any(channel => channel.IPduTriggeringList.Any(triggering => triggering.IPdu.Object == nmPdu)))
                    {
                        continue;
                    }

                    // The mapping is 0 to 0 and 1 to 8, so a source CBV position of 1 is stored on
                    // the PDU as 8. Because this sits inside the PDU loop, an invalid value adds
                    // one error record per matching PDU. In that case the PDU keeps its previous
                    // CBV position and Specified flag.
                    if (obj.NmCbvPositionSpecified)
                    {
                        if (0 == obj.NmCbvPosition.UnsignedValue)
                        {
                            nmPdu.NmCbvPositionSpecified = true;
                            nmPdu.NmCbvPosition.UnsignedValue = 0;
                        }
                        else if (1 == obj.NmCbvPosition.UnsignedValue)
                        {
                            nmPdu.NmCbvPositionSpecified = true;
                            nmPdu.NmCbvPosition.UnsignedValue = 8;
                        }
                        else
                        {
                            System.Text.StringBuilder err = new System.Text.StringBuilder();
                            err.Append("The value of attribute nmCbvPosition must either be 0 or 1");
                            Vector.VelroNo.PA.EEC.ErrorHandling.ErrorRecordStore.Instance.AddItem(Vector.VelroNo.PA.EEC.ErrorHandling.ErrorRecordItemFactory.Error(Vector.VelroNo.PA.EEC.ErrorHandling.ErrorId.NmCbvPositionNot0or1, err.ToString(), obj.NmCbvPosition.UnsignedValue));
                        }
                    }

                    // Uses the same 0 to 0 and 1 to 8 rule as the CBV position. For example, an
                    // NID position of 1 becomes 8, and a value of 2 logs NmNidPositionNot0or1 for
                    // each matching PDU and writes nothing.
                    if (obj.NmNidPositionSpecified)
                    {
                        if (0 == obj.NmNidPosition.UnsignedValue)
                        {
                            nmPdu.NmNidPositionSpecified = true;
                            nmPdu.NmNidPosition.UnsignedValue = 0;
                        }
                        else if (1 == obj.NmNidPosition.UnsignedValue)
                        {
                            nmPdu.NmNidPositionSpecified = true;
                            nmPdu.NmNidPosition.UnsignedValue = 8;
                        }
                        else
                        {
                            System.Text.StringBuilder err = new System.Text.StringBuilder();
                            err.Append("The value of attribute nmNidPosition must either be 0 or 1");
                            Vector.VelroNo.PA.EEC.ErrorHandling.ErrorRecordStore.Instance.AddItem(Vector.VelroNo.PA.EEC.ErrorHandling.ErrorRecordItemFactory.Error(Vector.VelroNo.PA.EEC.ErrorHandling.ErrorId.NmNidPositionNot0or1, err.ToString(), obj.NmNidPosition.UnsignedValue));
                        }
                    }

                    // The user data length is copied unchanged and without a range check to every
                    // PDU of the cluster.
                    if (obj.NmUserDataLengthSpecified)
                    {
                        nmPdu.NmUserDataLengthSpecified = true;
                        nmPdu.NmUserDataLength.UnsignedValue = obj.NmUserDataLength.UnsignedValue;
                    }
                }
            }
        }
    }
}
