/*
 * Supplies the validation hook for the search parameters model, whose constructor installs the
 * derived PublicOperationSearchQueryParametersModelValidator as its Validator.
 */
namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Grid;
	using Fenlalio.Translator.Mvc;
	
	[Serializable]
	public abstract class PublicOperationSearchQueryParametersModelValidatorGenerated : NodeValidator<PublicOperationSearchQueryParametersModel>
	{

		protected override bool OnValidate(PublicOperationSearchQueryParametersModel node)
		{
			// Nothing here sets this to false, so every parameters node passes this check.
			bool result = true;
			return result;
		}
	}
}
