using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
	/// <summary>
	/// A validator for the GetAllActiveOperationTypes query result set data.
	/// </summary>
	[Serializable]
	public abstract class GetAllActiveOperationTypesQueryResultSetModelValidatorGenerated : NodeValidator<GetAllActiveOperationTypesQueryResultSetModel>
	{
		protected override bool OnValidate(GetAllActiveOperationTypesQueryResultSetModel node)
		{
			// No rules are checked, so every GetAllActiveOperationTypes result row passes
			// validation.
			bool isValid = true;

			return isValid;
		}
	}
}
