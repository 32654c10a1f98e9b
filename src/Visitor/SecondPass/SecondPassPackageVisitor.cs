using System.Diagnostics.CodeAnalysis;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerBase;
using DomIface3 = GenTool_CsDataServerDomAsr.Iface;
using DomIface4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
	/// <summary>
	///  The second pass implementation of the <see cref="IARObjectVisitor"/> visitor pattern for <see cref="ARPackage"/>
	///  elements.
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Visitor",
		Justification = "Required for transformation design.")]
	internal sealed class SecondPassPackageVisitor : IdentifiableVisitor
	{
		#region Construction

		/// <summary>
		///  Initializes a new instance of the <see cref="SecondPassPackageVisitor"/> visitor class.
		/// </summary>
		/// <param name="importCheck">
		///  Container taking all obtained data for import. This is the dispatch object for the visitor pattern (all types 
		///  need to dispatch the visit to a property of this parameter).
		/// </param>
		/// <param name="owner">The owner of the new created element.</param>
		/// <param name="element">The new created element.</param>
		public SecondPassPackageVisitor(ImportCheck importCheck, DomIface3.IARObject owner, DomIface3.IIdentifiable element)
			: base(importCheck, owner, element)
		{ }

		#endregion

		/// <summary>
		///  Visit a model object for <see cref="ARPackage"/> context for second pass. 
		///  Data is only copied to the new model if all dependencies are resolved.
		/// </summary>
		/// <param name="obj">Model object for <see cref="ARPackage"/>.</param>
		public override void VisitARPackage(DomIface4.IARPackage obj)
		{
			// The first pass copied the package's name and description. Later steps write into the
			// target as a package, so a different target type stops the visit.
			if (!(Element is DomIface3.IARPackage))
			{
				return;
			}

			DomIface3.IARPackage target = Element as DomIface3.IARPackage;

			foreach (DomIface4.IARPackage subPackage in obj.ArPackageList)
			{
				// Sub-packages are resolved by path in the target model and visited recursively
				// with this package as owner.
				DomIface3.IARPackage arPackage = ImportCheck.Model.GetPackage(subPackage.AsrPath);
				DomIface4.IARObjectVisitor visitor = new SecondPassPackageVisitor(ImportCheck, target, arPackage);
				subPackage.Accept(visitor);
			}

			// One element can match several casts below, since each check runs independently
			// rather than as an else chain.
			foreach (DomIface4.IARObject arObject in obj.ElementList)
			{
				DomIface4.ICanTpConfig canTpConfig = arObject as DomIface4.ICanTpConfig;
				if (canTpConfig != null)
				{
					// Transport-protocol and network-management configurations get no existing
					// target element; their visitors receive null and this package as owner.
					DomIface4.IARObjectVisitor visitor = new CanTpConfigVisitor(ImportCheck, target, null);
					canTpConfig.Accept(visitor);
				}

				DomIface4.ILinTpConfig linTpConfig = arObject as DomIface4.ILinTpConfig;
				if (linTpConfig != null)
				{
					DomIface4.IARObjectVisitor visitor = new LinTpConfigVisitor(ImportCheck, target, null);
					linTpConfig.Accept(visitor);
				}

				DomIface4.INmConfig nmNetworkConfig = arObject as DomIface4.INmConfig;
				if (nmNetworkConfig != null)
				{
					DomIface4.IARObjectVisitor visitor = new NmConfigVisitor(ImportCheck, target, null);
					nmNetworkConfig.Accept(visitor);
				}

				DomIface4.ILinCluster linCluster = arObject as DomIface4.ILinCluster;
				if (linCluster != null)
				{
					// A LIN cluster is visited only when a matching cluster already exists in the
					// target model under the same path.
					DomIface3.IIdentifiable element = ImportCheck.Model.GetElement(linCluster.AsrPath);
					DomIface3.ILinCluster linCluster3 = element as DomIface3.ILinCluster;
					if (linCluster3 != null)
					{
						DomIface4.IARObjectVisitor visitor = new LinClusterVisitor(ImportCheck, target, linCluster3);
						linCluster.Accept(visitor);
					}
				}

				DomIface4.ISystem system4 = arObject as DomIface4.ISystem;
				if (system4 != null)
				{
					// A new system is always created in the target package for each source system,
					// not looked up by path.
					DomIface3.ISystem target3 = target.AddNewElementAsSystem();

					DomIface4.IARObjectVisitor visitor = new SystemVisitor(ImportCheck, target, target3);
					system4.Accept(visitor);
				}
			}
		}
	}
}
