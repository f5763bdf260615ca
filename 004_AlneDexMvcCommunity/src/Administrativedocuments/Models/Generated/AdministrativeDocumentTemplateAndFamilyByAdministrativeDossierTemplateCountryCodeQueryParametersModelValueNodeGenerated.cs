/*
 * Abstract serializable base for the value node that wraps one query-parameter model, built on
 * MVCModelValueNodeBase typed to that model. The parameterless constructor calls base() with no
 * model, and the other passes the given model to the base as the node's value.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
	#region Using Directives

	using System;

	using Fenlalio.CommonLibrary.MvcLib.Models;

	#endregion Using Directives

	[Serializable]
	public abstract class AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNodeGenerated: MVCModelValueNodeBase<AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModel>
	{
        #region Constructors

        public AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNodeGenerated()
            : base()
		{
        }

        public AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNodeGenerated( AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModel value )
            :base(value)
		{
        }

        #endregion Constructors

	}
}
