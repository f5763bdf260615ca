/*
 * Concrete collection of attestation-document row models. It adds nothing, but unlike the abstract
 * generated base it can be instantiated.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModelCollection : GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModelCollectionGenerated
	{
	}

}
