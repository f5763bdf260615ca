/*
 * Abstract serializable base for collections of query-parameter value nodes. It ties
 * MVCModelValueNodeCollectionBase to the value node type and to the model type that node wraps.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    #region Using Directives

    using System;

    using Fenlalio.CommonLibrary.MvcLib.Models;

    #endregion Using Directives

	[Serializable]
	public abstract class AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNode, AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModel>
	{
	}
}
