/*
 * Serializable validator for the query-parameter model. All of its checking comes from the
 * generated base, whose OnValidate accepts every node.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
	#region Using Directives

	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	#endregion Using Directives


	[Serializable]
	public class AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelValidator : Generated.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelValidatorGenerated
    {

    }
}
