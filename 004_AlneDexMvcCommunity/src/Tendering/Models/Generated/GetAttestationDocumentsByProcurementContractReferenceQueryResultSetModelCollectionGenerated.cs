/*
 * Abstract collection node whose items are attestation-document result-set models. It adds nothing
 * to NodeBase, and its protected parameterless constructor means only the concrete subclass can be
 * created.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModelCollectionGenerated : NodeBase<GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModel>
	{
		protected GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModelCollectionGenerated() : base() { }
	}

}
