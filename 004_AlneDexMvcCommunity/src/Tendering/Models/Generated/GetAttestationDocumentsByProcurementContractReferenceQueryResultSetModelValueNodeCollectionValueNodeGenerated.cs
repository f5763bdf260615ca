/*
 * Abstract collection-valued node whose elements are value nodes wrapping attestation-document row
 * models, both typed through MVCModelValueNodeCollectionBase. Its protected constructor only calls
 * the base, so instances come from the concrete subclass.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModelValueNode, GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModel>
	{
		protected GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base() { }
	}

}
