/*
 * Validation hook for company-management models: OnValidate returns true for every node, because
 * areValid is never set to false.
 */
using System;


namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// Generated validator for the Fenlalio.Services.CommonModule.Managers.Company.Models.CompaniesManagementModel MVC model
	/// </summary>
	[Serializable]
    public abstract class CompaniesManagementModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CompaniesManagementModel>
    {
		protected override bool OnValidate(CompaniesManagementModel node)
		{
			// A check on the node placed before the return must clear this to reject the model.
			bool areValid = true;

			return areValid;
		}
	}
}
