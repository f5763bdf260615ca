/*
 * Validation hook for small-company check result models: OnValidate accepts every node, since
 * areValid is never cleared.
 */
using System;


namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// Generated validator for the AlneDex.Mvc.Community.Companies.Models.CheckIfCompanyIsSmallByCodeQueryResultSetModel MVC model
	/// </summary>
	[Serializable]
    public abstract class CheckIfCompanyIsSmallByCodeQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CheckIfCompanyIsSmallByCodeQueryResultSetModel>
    {
		protected override bool OnValidate(CheckIfCompanyIsSmallByCodeQueryResultSetModel node)
		{
			// A check placed before the return must set this to false to reject the node.
			bool areValid = true;

			return areValid;
		}
	}
}
