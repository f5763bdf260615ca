/*
 * Generated validator base for the VATs-by-codes result model; OnValidate returns true whatever
 * node it gets, so no rule rejects a row.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
	[Serializable]
	public abstract class GetCompaniesVATsByCodesQueryResultSetModelValidatorGenerated : NodeValidator<GetCompaniesVATsByCodesQueryResultSetModel>
	{		protected GetCompaniesVATsByCodesQueryResultSetModelValidatorGenerated()
		{

		}
		
		protected override bool OnValidate(GetCompaniesVATsByCodesQueryResultSetModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}
}
