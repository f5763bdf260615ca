/*
 * Abstract value node wrapping one attestation-document row model, created either empty or around
 * an existing model. Both constructors forward straight to MVCModelValueNodeBase and add no state.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModel>
	{

		public GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModelValueNodeGenerated() : base() { }

		/// <summary>
		/// Hands the given model to the base constructor as is, with no checks or copying here.
		/// </summary>
		public GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModelValueNodeGenerated(GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModel value) : base(value) { }
	}

}
