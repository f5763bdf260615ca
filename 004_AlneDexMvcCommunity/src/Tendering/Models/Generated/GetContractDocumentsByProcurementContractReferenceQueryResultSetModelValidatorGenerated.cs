/*
 * Holds the check for GetContractDocumentsByProcurementContractReferenceQueryResultSetModel rows.
 * OnValidate sets a flag to true and returns it without touching the node, so the method returns
 * true for every row, even a null one. The concrete validator subclass inherits this unchanged,
 * and the row model's constructor installs that subclass as its Validator.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.TreeModel;
using Fenlalio.CommonLibrary.Common.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class GetContractDocumentsByProcurementContractReferenceQueryResultSetModelValidatorGenerated : NodeValidator<GetContractDocumentsByProcurementContractReferenceQueryResultSetModel>
	{
		protected override Boolean OnValidate(GetContractDocumentsByProcurementContractReferenceQueryResultSetModel node)
		{
			Boolean isValid = true;
			//intentionally not validating IsPublic.
			//intentionally not validating DocumentId.
			//intentionally not validating Description.
			return isValid;
		}
		protected GetContractDocumentsByProcurementContractReferenceQueryResultSetModelValidatorGenerated() : base()
		{
		}
	}
}
