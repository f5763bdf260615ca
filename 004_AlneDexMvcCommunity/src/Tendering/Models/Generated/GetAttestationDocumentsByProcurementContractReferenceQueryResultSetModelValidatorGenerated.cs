/*
 * Validator base for the attestation-document row model. OnValidate never reads the node and
 * returns true, so every row passes at this level.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModelValidatorGenerated : NodeValidator<GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModel>
	{
		protected override bool OnValidate(GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModel node)
		{
			bool valid = true;
			return valid;
		}

	}

}
