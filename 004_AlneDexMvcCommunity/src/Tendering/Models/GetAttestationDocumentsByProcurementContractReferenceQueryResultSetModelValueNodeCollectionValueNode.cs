/*
 * Concrete collection-valued node holding attestation-document value nodes. The class is empty
 * and, unlike its abstract generated base, can be instantiated.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModelValueNodeCollectionValueNode : GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}

}
