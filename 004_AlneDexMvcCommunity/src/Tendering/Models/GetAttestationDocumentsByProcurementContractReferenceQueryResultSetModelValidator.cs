/*
 * Concrete attestation-document validator with no override, so the generated OnValidate applies
 * and accepts every row.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModelValidator : GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModelValidatorGenerated
	{
	}

}
