/*
 * Response for removing a selection and restoring default values; it adds nothing, so its only
 * payload is the Success line list declared by the generated base.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
	public class ComparativeMapRemoveSelectionAndRestoreDefaultValuesResponseMessage : ComparativeMapRemoveSelectionAndRestoreDefaultValuesResponseMessageGenerated
    {
		public ComparativeMapRemoveSelectionAndRestoreDefaultValuesResponseMessage() { }
	}
}
