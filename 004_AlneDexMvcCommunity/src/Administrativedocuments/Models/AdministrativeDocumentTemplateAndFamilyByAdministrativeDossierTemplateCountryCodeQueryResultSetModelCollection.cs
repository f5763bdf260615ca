/*
 * Declares the customizable collection node for the result-set model. All its behavior comes from
 * its generated base, an empty subclass of NodeBase typed to that model, so members added here
 * extend it.
 */
using System;
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// Node holding instances of <see cref="AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModel"/>.
    /// To edit generated code please edit AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelCollection.cs
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelCollection: Generated.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Only forwards to the base constructor, so a new collection starts in whatever state
        /// NodeBase gives it.
        /// </summary>
        public AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelCollection()
            : base()
        {
        }
    }
}
