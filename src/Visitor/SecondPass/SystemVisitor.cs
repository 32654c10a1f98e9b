using System.Diagnostics.CodeAnalysis;
using System.Text;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using DomIface3 = GenTool_CsDataServerDomAsr.Iface;
using DomIface4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
	/// <summary>
	///  The second pass implementation of the <see cref="IARObjectVisitor"/> visitor pattern for the system element.
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Visitor",
		Justification = "Required for transformation design.")]
	internal sealed class SystemVisitor : ARElementVisitor
	{
		#region Construction

		/// <summary>
		///  Initializes a new instance of the <see cref="SystemVisitor"/> visitor class.
		/// </summary>
		/// <param name="importCheck">
		///  Container taking all obtained data for import. This is the dispatch object for the visitor pattern (all types 
		///  need to dispatch the visit to a property of this parameter).
		/// </param>
		/// <param name="owner">The owner of the new created element.</param>
		/// <param name="element">The new created element.</param>
		public SystemVisitor(ImportCheck importCheck, DomIface3.IARObject owner, DomIface3.ISystem element)
			: base(importCheck, owner, element)
		{
			System3 = element;
		}

		#endregion

		#region Properties

		/// <summary>
		///  Helper to access the target type as a property in the local class.
		/// </summary>
		private DomIface3.ISystem System3
		{
			get;
			set;
		}

		#endregion

		/// <summary>
		///  Visit a system model object in second pass. 
		///  Data is only copied to the new model if all dependencies are resolved in second pass.
		/// </summary>
		/// <param name="obj">Model object for <see cref="System"/>.</param>
		public override void VisitSystem(DomIface4.ISystem obj)
		{
			// Common element data is copied first, before the system-specific properties.
			VisitARElement(obj);

			// Versions are copied only when specified, leaving unspecified target values
			// untouched.
			if (obj.EcuExtractVersionSpecified)
			{
				System3.EcuExtractVersionSpecified = true;
				System3.EcuExtractVersion = obj.EcuExtractVersion;
			}

			if (obj.SystemVersionSpecified)
			{
				System3.SystemVersionSpecified = true;
				System3.SystemVersion = obj.SystemVersion;
			}

			// References are recorded through ImportCheck rather than set directly, so they can
			// resolve once their targets exist.
			foreach (DomIface4.IFibexElementRefConditional fibexElementRefConditional in obj.FibexElementList)
			{
				DomIface4.IFibexElement_Ref fibexElementRef = fibexElementRefConditional.FibexElement;
				if (fibexElementRef.Object is DomIface4.IISignalGroup)
				{
					// The IISignalGroup object is type of ISignal in the old model version.
					// This leads to an error because the real ISignal will not be added to the system update.
					// This is the special handling to prevent the issue.
					StringBuilder builder = new StringBuilder();
					// The group's reference path gets the group-signal suffix, so it points to the
					// element named with that suffix in the older model, e.g. a signal group
					// reference "X" becomes "X" plus the suffix.
					builder.AppendFormat("{0}{1}", fibexElementRef.Value, NamingUtility.GroupSignalSuffix);
					ImportCheck.AddReference(builder.ToString(), typeof(DomIface3.IFibexElement), System3);
				}
				else if (fibexElementRef.Object is DomIface4.INmConfig
					|| fibexElementRef.Object is DomIface4.ICanTpConfig
					|| fibexElementRef.Object is DomIface4.IFlexrayTpConfig
					|| fibexElementRef.Object is DomIface4.ILinTpConfig)
				{
					// These types are migrated to new types. 
					// Therefore don't add the references because this leads to plausi errors when update system.
				}
				else
				{
					// All other FIBEX elements keep their reference path unchanged.
					ImportCheck.AddReference(fibexElementRef.Value, typeof(DomIface3.IFibexElement), System3);
				}
			}

			// Mapping visitors get no owner or target; any output goes through ImportCheck.
			foreach (DomIface4.ISystemMapping systemMapping in obj.MappingList)
			{
				DomIface4.IARObjectVisitor visitor = new SystemMappingVisitor(ImportCheck, null, null);
				systemMapping.Accept(visitor);
			}
		}
	}
}
