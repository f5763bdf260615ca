/*
 * Serializable query-parameter model; its only field, the CountryCode string node, and its
 * validator come from the generated base class it extends.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
	#region Using Directives

	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	#endregion Using Directives


	[Serializable]
	public class AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModel : Generated.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelGenerated
	{

	}
}
