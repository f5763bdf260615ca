/*
 * Declares the customizable collection node for the query-parameters model. All its behavior comes
 * from its generated base, an empty subclass of NodeBase typed to that model, so members added
 * here extend it.
 */
using System;
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// Node holding instances of <see cref="AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModel"/>.
    /// To edit generated code please edit AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelCollection.cs
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelCollection: Generated.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Only forwards to the base constructor; it creates no child nodes of its own.
        /// </summary>
        public AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelCollection()
            : base()
        {
        }
    }
}
