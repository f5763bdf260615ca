/*
 * Generated validator base for the VAT-list result model; OnValidate returns true whatever node it
 * gets, so no rule rejects a row.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
	[Serializable]
	public abstract class GetCompaniesVATByVATListQueryResultSetModelValidatorGenerated : NodeValidator<GetCompaniesVATByVATListQueryResultSetModel>
	{		protected GetCompaniesVATByVATListQueryResultSetModelValidatorGenerated()
		{

		}
		
		protected override bool OnValidate(GetCompaniesVATByVATListQueryResultSetModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}
}
