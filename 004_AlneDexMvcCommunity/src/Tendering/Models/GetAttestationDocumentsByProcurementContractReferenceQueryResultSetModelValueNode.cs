/*
 * Concrete value node wrapping one attestation-document row model. Both constructors are restated
 * because C# does not inherit constructors, and each forwards directly to the generated base,
 * either empty or with the given model.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModelValueNode : GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModelValueNodeGenerated
	{

		public GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModelValueNode() : base() { }

		public GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModelValueNode(GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModel value) : base(value) { }

	}

}
