/*
 * Generated validator base for the not-registered result model; OnValidate returns true for every
 * node, so validation adds no checks here.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
	[Serializable]
	public abstract class GetCompaniesNotRegisteredQueryResultSetModelValidatorGenerated : NodeValidator<GetCompaniesNotRegisteredQueryResultSetModel>
	{		protected GetCompaniesNotRegisteredQueryResultSetModelValidatorGenerated()
		{

		}
		
		protected override bool OnValidate(GetCompaniesNotRegisteredQueryResultSetModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}
}
