/*
 * Copies the attributes of a source FlexrayNmCluster onto the internal-model FlexRay cluster that
 * NmConfigVisitor passes as Owner. The inherited NmCluster handling runs first. Then each
 * FlexRay-specific value whose source Specified flag is set is written together with the matching
 * target flag. Values the source leaves unspecified keep whatever the target held before.
 */
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    /// <summary>
    /// Visitor class for FlexrayNmCluster;
    /// class needed to keep track of the correct cluster after NmConfig to FlexrayCluster mapping
    /// </summary>
    sealed internal class FlexrayNmClusterVisitor : NmClusterVisitor
    {
        #region attributes
        /// <summary>
        /// holds the Flexray cluster which is referred by the current NmCluster
        /// </summary>
        private IFlexrayCluster m_flexrayCluster3;
        public IFlexrayCluster FlexrayCluster3
        {
            get
            {
                return m_flexrayCluster3;
            }
            set
            {
                m_flexrayCluster3 = value;
            }
        }
        #endregion

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="importCheck">the import check model</param>
        /// <param name="owner">the owner of the new model element</param>
        /// <param name="element">the model element</param>
        public FlexrayNmClusterVisitor(ImportCheck importCheck, IARObject owner, IIdentifiable element)
            : base(importCheck, owner, element)
        {
        }

        public override void VisitFlexrayNmCluster(GenTool_CsDataServerDomAsr4.Iface.IFlexrayNmCluster obj)
        {
            // Processes the attributes common to all NM clusters through the inherited
            // VisitNmCluster before the FlexRay-specific ones.
            VisitNmCluster(obj);
            // When Owner is not an IFlexrayCluster, only the inherited step above takes effect.
            IFlexrayCluster cluster = Owner as IFlexrayCluster;
            if (cluster != null)
            {
                if (obj.NmDataCycleSpecified == true)
                {
                    cluster.NmDataCycleSpecified = true;
                    // The count-type values (data cycle, ready sleep count, repetition cycle,
                    // voting cycle) are transferred by assigning UnsignedValue onto the target's
                    // existing objects. The time values are assigned directly.
                    cluster.NmDataCycle.UnsignedValue = obj.NmDataCycle.UnsignedValue;
                }
                if (obj.NmReadySleepCountSpecified == true)
                {
                    cluster.NmReadySleepCountSpecified = true;
                    cluster.NmReadySleepCount.UnsignedValue = obj.NmReadySleepCount.UnsignedValue;
                }
                if (obj.NmRemoteSleepIndicationTimeSpecified == true)
                {
                    cluster.NmRemoteSleepIndicationTimeSpecified = true;
                    cluster.NmRemoteSleepIndicationTime = obj.NmRemoteSleepIndicationTime;
                }
                if (obj.NmRepeatMessageTimeSpecified == true)
                {
                    cluster.NmRepeatMessageTimeSpecified = true;
                    // The repeat message time keeps the same property name here, unlike the CAN
                    // cluster, which stores it as NmRepeatMessageStateTime.
                    cluster.NmRepeatMessageTime = obj.NmRepeatMessageTime;
                }
                if (obj.NmRepetitionCycleSpecified == true)
                {
                    cluster.NmRepetitionCycleSpecified = true;
                    cluster.NmRepetitionCycle.UnsignedValue = obj.NmRepetitionCycle.UnsignedValue;
                }
                if (obj.NmVotingCycleSpecified == true)
                {
                    cluster.NmVotingCycleSpecified = true;
                    cluster.NmVotingCycle.UnsignedValue = obj.NmVotingCycle.UnsignedValue;
                }
            }
        }

        
    }
}
