/*
 * Serializable collection node for query-parameter value nodes. Its behaviour is entirely that of
 * the generated MVCModelValueNodeCollectionBase it extends.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
	#region Using Directives

	using System;

	#endregion Using Directives

	[Serializable]
	public class AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNodeCollectionValueNode: Generated.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
