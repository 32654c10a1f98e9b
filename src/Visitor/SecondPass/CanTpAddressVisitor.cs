using System.Diagnostics.CodeAnalysis;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using DomIface3 = GenTool_CsDataServerDomAsr.Iface;
using DomIface4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
	/// <summary>
	///  The second pass implementation of the <see cref="IARObjectVisitor"/> visitor pattern for <see cref="CanTpAddress"/>
	///  elements.
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Visitor",
		Justification = "Required for transformation design.")]
	internal sealed class CanTpAddressVisitor : IdentifiableVisitor
	{
		#region Construction

		/// <summary>
		///  Initializes a new instance of the <see cref="CanTpAddressVisitor"/> visitor class.
		/// </summary>
		/// <param name="importCheck">
		///  Container taking all obtained data for import. This is the dispatch object for the visitor pattern (all types 
		///  need to dispatch the visit to a property of this parameter).
		/// </param>
		/// <param name="owner">The owner of the new created element.</param>
		/// <param name="element">The new created element.</param>
		public CanTpAddressVisitor(ImportCheck importCheck, DomIface3.IARObject owner, DomIface3.ITpAddress element)
			: base(importCheck, owner, element)
		{
			// The typed target is kept so address fields can be set without casting on each visit.
			TpAddress3 = element;
		}

		#endregion

		#region Properties

		/// <summary>
		///  Helper to access the target type as a property in the local class.
		/// </summary>
		private DomIface3.ITpAddress TpAddress3
		{
			get;
			set;
		}

		#endregion

		/// <summary>
		///  Visit a model object for <see cref="CanTpAddress"/> context for second pass. Data is only copied to the new 
		///  model if all dependencies are resolved.
		/// </summary>
		/// <param name="obj">Model object for <see cref="CanTpAddress"/>.</param>
		public override void VisitCanTpAddress(DomIface4.ICanTpAddress obj)
		{
			VisitIdentifiable(obj);

			// An unspecified source address leaves the target address unspecified.
			if (obj.TpAddressSpecified)
			{
				TpAddress3.TpAddressSpecified = true;

				// Signedness decides which value is read, so the source representation is carried
				// across as is instead of being converted between signed and unsigned.
				if (obj.TpAddress.Signed)
				{
					TpAddress3.TpAddress.SignedValue = obj.TpAddress.SignedValue;
				}
				else
				{
					TpAddress3.TpAddress.UnsignedValue = obj.TpAddress.UnsignedValue;
				}
			}
		}
	}
}
