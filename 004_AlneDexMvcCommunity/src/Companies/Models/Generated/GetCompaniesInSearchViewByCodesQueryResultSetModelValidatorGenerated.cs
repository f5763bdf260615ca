/*
 * Generated validator base for the search-view result model; OnValidate ignores the node and
 * returns true, so it adds no checks, and its constructor is protected.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
	[Serializable]
	public abstract class GetCompaniesInSearchViewByCodesQueryResultSetModelValidatorGenerated : NodeValidator<GetCompaniesInSearchViewByCodesQueryResultSetModel>
	{		protected GetCompaniesInSearchViewByCodesQueryResultSetModelValidatorGenerated()
		{

		}
		
		protected override bool OnValidate(GetCompaniesInSearchViewByCodesQueryResultSetModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}
}
