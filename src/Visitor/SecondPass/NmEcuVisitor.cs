using System;
using System.Diagnostics.CodeAnalysis;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using GenTool_CsDataServerDomAsr.Iface;
using DomIface3 = GenTool_CsDataServerDomAsr.Iface;
using DomIface4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
	/// <summary>
	///  The second pass implementation of the <see cref="IARObjectVisitor"/> visitor pattern for <see cref="NmEcu"/>.
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Visitor",
		Justification = "Required for transformation design.")]
	internal sealed class NmEcuVisitor : IdentifiableVisitor
	{
		#region Construction

		/// <summary>
		///  Initializes a new instance of the <see cref="NmEcuVisitor"/> visitor class.
		/// </summary>
		/// <param name="importCheck">
		///  Container taking all obtained data for import. This is the dispatch object for the visitor pattern (all types 
		///  need to dispatch the visit to a property of this parameter).
		/// </param>
		/// <param name="owner">The owner of the new created element.</param>
		/// <param name="element">The new created element.</param>
		public NmEcuVisitor(ImportCheck importCheck, DomIface3.IARObject owner, DomIface3.IIdentifiable element)
			: base(importCheck, owner, element)
		{ }

		#endregion

		/// <summary>
		///  Visit a model object for <see cref="NmEcu"/> context in the second pass. Data is only copied to the new model
		///  if all dependencies are resolved in the second pass.
		/// </summary>
		/// <param name="obj">Second pass model object for <see cref="NmEcu"/>.</param>
		public override void VisitNmEcu(DomIface4.INmEcu obj)
		{
			// Without an ECU instance reference there are no controllers or connectors to update,
			// so nothing is copied.
			if (obj.EcuInstanceSpecified)
			{
				// Each controller is looked up in the target model by its path; controllers not
				// yet created there are skipped.
				foreach (DomIface4.ICommunicationController communicationController in obj.EcuInstance.Object.CommControllerList)
				{
					DomIface4.ICanCommunicationController canCommunicationController = communicationController as DomIface4.ICanCommunicationController;
					if (canCommunicationController != null)
					{
						DomIface3.IIdentifiable element = ImportCheck.Model.GetElement(canCommunicationController.AsrPath);
						DomIface3.ICanCommunicationController can3 = element as DomIface3.ICanCommunicationController;
						// The CAN flag is copied only when the source explicitly specifies it, so
						// an unspecified value never overwrites the target.
						if (can3 != null && obj.NmUserDataEnabledSpecified)
						{
							can3.NmUserDataEnabledSpecified = true;
							can3.NmUserDataEnabled = obj.NmUserDataEnabled;
						}
					}

					DomIface4.IFlexrayCommunicationController flexrayCommunicationController = communicationController as DomIface4.IFlexrayCommunicationController;
					if (flexrayCommunicationController != null)
					{
						DomIface3.IIdentifiable element = ImportCheck.Model.GetElement(flexrayCommunicationController.AsrPath);
						DomIface3.IFlexrayCommunicationController flexray3 = element as DomIface3.IFlexrayCommunicationController;
						if (flexray3 != null)
						{
							if (obj.NmNodeDetectionEnabledSpecified)
							{
								flexray3.NmNodeDetectionEnabledSpecified = true;
								flexray3.NmNodeDetectionEnabled = obj.NmNodeDetectionEnabled;
							}

							// As in the CAN branch, the flag is copied only when the source
							// explicitly specifies it.
							if (obj.NmUserDataEnabledSpecified)
							{
								flexray3.NmUserDataEnabledSpecified = true;
								flexray3.NmUserDataEnabled = obj.NmUserDataEnabled;
							}
						}
					}
				}

				// It can be only one connector identified because of plausis on the DvAr model side.
				foreach (DomIface4.ICommunicationConnector connector in obj.EcuInstance.Object.ConnectorList)
				{
					DomIface3.IIdentifiable element = ImportCheck.Model.GetElement(connector.AsrPath);
					DomIface3.ICanCommunicationConnector canComConnector = element as DomIface3.ICanCommunicationConnector;

					// Only CAN connectors with a channel lead to a cluster; other connector types
					// are passed over.
					if (canComConnector != null && canComConnector.ChannelSpecified)
					{
						DomIface3.IPhysicalChannel channel = canComConnector.Channel.Object;

						// The cluster is found as the channel's parent, so a channel outside a
						// communication cluster is ignored.
						IEvalIdentifiable parent = channel.Parent;
						DomIface3.ICommunicationCluster cluster = parent as DomIface3.ICommunicationCluster;
						if (cluster != null)
						{
							if (obj.NmNodeIdEnabledSpecified)
							{
								cluster.NmNodeIdEnabledSpecified = true;
								cluster.NmNodeIdEnabled = obj.NmNodeIdEnabled;
							}

							// Returning here ends the whole visit, not just this connector, once
							// the node-id setting has been written.
							if (!obj.NmNodeDetectionEnabledSpecified)
							{
								return;
							}

							cluster.NmNodeDetectionEnabledSpecified = true;
							cluster.NmNodeDetectionEnabled = obj.NmNodeDetectionEnabled;
							// Only the first connector that reaches a cluster is handled; later
							// connectors are not visited.
							break;
						}
					}
				}
			}
		}
	}
}
