/*
 * Applies a FlexRay NM cluster coupling's NmControlBitVectorEnabled setting to the internal-model
 * FlexRay controllers of all nodes in the coupled clusters. For each coupled cluster reference,
 * the visitor goes through its NM nodes and takes each node's source controller. It resolves that
 * controller by AsrPath through ImportCheck.Model, because NmConfigVisitor creates this visitor
 * with no owner.
 */
using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{

    /// <summary>
    /// Visitor class for FLEXRAY NM cluster couplings
    /// </summary>
    sealed internal class FlexrayNmClusterCouplingVisitor : ARObjectVisitor
    {
		
		/// <summary>
        /// constructor
        /// </summary>
        /// <param name="importCheck">model of import check data</param>
        /// <param name="owner">the owner of the new model element</param>
        /// <param name="element">the model element</param>
        public FlexrayNmClusterCouplingVisitor(ImportCheck importCheck, IARObject owner, IARObject element)
            : base(importCheck, owner, element)
        {
        }
        
          public override void VisitFlexrayNmClusterCoupling(GenTool_CsDataServerDomAsr4.Iface.IFlexrayNmClusterCoupling obj)
        {    
    		foreach (GenTool_CsDataServerDomAsr4.Iface.IFlexrayNmCluster_Ref nmCluster in obj.CoupledClusterList)
			{
				foreach(GenTool_CsDataServerDomAsr4.Iface.INmNode nmNode in nmCluster.Object.NmNodeList)
				{
					// Nodes without a controller reference are skipped.
					if(nmNode.ControllerSpecified)
					{
						GenTool_CsDataServerDomAsr4.Iface.ICommunicationController controller = nmNode.Controller.Object;
						// Only FlexRay controllers are handled; any other controller type fails
						// the cast and is ignored.
						GenTool_CsDataServerDomAsr4.Iface.IFlexrayCommunicationController complexController = controller as GenTool_CsDataServerDomAsr4.Iface.IFlexrayCommunicationController;
						
						if( complexController != null)
						{
							// The source controller is matched to its internal counterpart by
							// AsrPath. If the path is absent from the model or resolves to another
							// type, this controller gets nothing.
							IIdentifiable new_controller = ImportCheck.Model.GetElement( complexController.AsrPath);
							IFlexrayCommunicationController new_complexController = new_controller as IFlexrayCommunicationController;
							
							if(new_complexController != null)
							{
								// When the coupling does not specify the flag, controllers keep
								// their current value. A controller shared by several coupled
								// clusters is simply written again with the same value.
								if(obj.NmControlBitVectorEnabledSpecified)
								{	
									new_complexController.NmControlBitVectorEnabledSpecified = true;
									new_complexController.NmControlBitVectorEnabled = obj.NmControlBitVectorEnabled;	
								}
							}
							
						}
					}
				}
			}
		}
	}
}
