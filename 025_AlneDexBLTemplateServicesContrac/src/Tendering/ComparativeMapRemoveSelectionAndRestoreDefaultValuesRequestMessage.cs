/*
 * Client-side request type for removing a selection and restoring default values. It declares no
 * body members of its own, so any payload comes from the generated base class. Each constructor
 * only forwards its argument to that base.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
	public class ComparativeMapRemoveSelectionAndRestoreDefaultValuesRequestMessage : ComparativeMapRemoveSelectionAndRestoreDefaultValuesRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so code outside the type hierarchy cannot create the request without a caller
		/// or request info and must use one of the public constructors below.
		/// </summary>
		protected ComparativeMapRemoveSelectionAndRestoreDefaultValuesRequestMessage() { }

		public ComparativeMapRemoveSelectionAndRestoreDefaultValuesRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }

		public ComparativeMapRemoveSelectionAndRestoreDefaultValuesRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }

	}
}
