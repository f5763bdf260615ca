/*
 * Concrete attestation-document row model; its three value nodes and validator come from the
 * generated base.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModel : GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModelGenerated
	{
	}

}
