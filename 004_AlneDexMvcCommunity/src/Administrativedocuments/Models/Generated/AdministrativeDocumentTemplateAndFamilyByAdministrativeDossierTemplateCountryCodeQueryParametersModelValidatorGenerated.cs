/*
 * Abstract validator base for the query-parameter model, attached by the model's constructor. Its
 * OnValidate override runs no checks.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
	#region Using Directives

	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	#endregion Using Directives

	[Serializable]
	public abstract class AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelValidatorGenerated: NodeValidator<AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModel>
	{

        /// <summary>
        /// Returns true for any node, whatever CountryCode holds.
        /// </summary>
        protected override Boolean OnValidate(AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModel node)
		{
			Boolean isValid = true; 
			
			return isValid;
		}
	}
}
