/*
 * Serializable collection of query-parameter models. It adds nothing to its generated base, which
 * is a NodeBase that holds such models as child nodes.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
	#region Using Directives

	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	#endregion Using Directives


	[Serializable]
    public class AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelCollection : Generated.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelCollectionGenerated
	{
		

	}
}
