/*
 * The generated base validator for the search query-parameters model; its check accepts every
 * model without inspecting any field.
 */
using System;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	[Serializable]
	public abstract class CompanySearchAllCompaniesQueryParametersModelValidatorGenerated : NodeValidator<CompanySearchAllCompaniesQueryParametersModel>
	{
		/// <summary>
		/// Returns true for any node, even one whose fields are all unset.
		/// </summary>
		protected override bool OnValidate(CompanySearchAllCompaniesQueryParametersModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}
}
