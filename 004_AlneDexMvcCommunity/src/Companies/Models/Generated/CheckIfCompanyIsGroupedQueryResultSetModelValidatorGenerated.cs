/*
 * Validation hook for grouped-check result models: OnValidate accepts every node, because areValid
 * starts true and nothing changes it.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValidationMessages;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// Generated validator for the AlneDex.Mvc.Community.Companies.Models.CheckIfCompanyIsGroupedQueryResultSetModel MVC model
	/// </summary>
	[Serializable]
    public abstract class CheckIfCompanyIsGroupedQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CheckIfCompanyIsGroupedQueryResultSetModel>
    {
		protected override bool OnValidate(CheckIfCompanyIsGroupedQueryResultSetModel node)
		{
			// A check placed before the return must set this to false to reject the node.
			bool areValid = true;

			return areValid;
		}
	}
}
