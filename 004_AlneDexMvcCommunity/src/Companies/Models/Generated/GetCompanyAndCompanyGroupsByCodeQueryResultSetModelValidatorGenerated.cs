/*
 * Generated validator base for the company-and-groups result model; OnValidate ignores the node
 * and returns true, so it adds no checks, and its constructor is protected.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
	[Serializable]
	public abstract class GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetCompanyAndCompanyGroupsByCodeQueryResultSetModel>
	{		protected GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValidatorGenerated()
		{

		}
		
		protected override bool OnValidate(GetCompanyAndCompanyGroupsByCodeQueryResultSetModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}
}
