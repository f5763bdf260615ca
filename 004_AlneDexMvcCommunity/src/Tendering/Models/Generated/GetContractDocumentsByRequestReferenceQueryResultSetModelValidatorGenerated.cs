/*
 * Provides the row check for GetContractDocumentsByRequestReferenceQueryResultSetModel. OnValidate
 * starts from true and returns it unchanged without ever reading the node, so every row, a null
 * one included, is reported valid by this method. The concrete validator subclass is what the row
 * model's constructor assigns to Validator.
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
	public abstract class GetContractDocumentsByRequestReferenceQueryResultSetModelValidatorGenerated : NodeValidator<GetContractDocumentsByRequestReferenceQueryResultSetModel>
	{
		protected override Boolean OnValidate(GetContractDocumentsByRequestReferenceQueryResultSetModel node)
		{
			Boolean isValid = true;
			//intentionally not validating IsPublic.
			//intentionally not validating DocumentId.
			//intentionally not validating Description.
			return isValid;
		}
		protected GetContractDocumentsByRequestReferenceQueryResultSetModelValidatorGenerated() : base()
		{
		}
	}
}
