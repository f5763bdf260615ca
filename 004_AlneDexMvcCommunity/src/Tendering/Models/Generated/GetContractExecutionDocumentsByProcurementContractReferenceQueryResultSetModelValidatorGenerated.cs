/*
 * Holds the check for
 * GetContractExecutionDocumentsByProcurementContractReferenceQueryResultSetModel rows. OnValidate
 * sets a flag to true and returns it without reading the node, so all five fields go unchecked and
 * the method returns true for every row, a null node included. The concrete validator subclass
 * inherits this, and the row model's constructor installs it as Validator.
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
	public abstract class GetContractExecutionDocumentsByProcurementContractReferenceQueryResultSetModelValidatorGenerated : NodeValidator<GetContractExecutionDocumentsByProcurementContractReferenceQueryResultSetModel>
	{
		protected override Boolean OnValidate(GetContractExecutionDocumentsByProcurementContractReferenceQueryResultSetModel node)
		{
			Boolean isValid = true;
			//intentionally not validating TagId.
			//intentionally not validating TagName.
			//intentionally not validating TagDocId.
			//intentionally not validating DocumentId.
			//intentionally not validating Description.
			return isValid;
		}
		protected GetContractExecutionDocumentsByProcurementContractReferenceQueryResultSetModelValidatorGenerated() : base()
		{
		}
	}
}
