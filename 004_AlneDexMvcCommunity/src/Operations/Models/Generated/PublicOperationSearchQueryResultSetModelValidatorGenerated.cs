/*
 * Supplies the validation hook for the result set model, whose constructor installs the derived
 * PublicOperationSearchQueryResultSetModelValidator as its Validator.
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
	public abstract class PublicOperationSearchQueryResultSetModelValidatorGenerated : NodeValidator<PublicOperationSearchQueryResultSetModel>
	{

		protected override bool OnValidate(PublicOperationSearchQueryResultSetModel node)
		{
			// Nothing here sets this to false, so every result row passes this check.
			bool result = true;
			return result;
		}
	}
}
