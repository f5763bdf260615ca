using System;
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// Collection of value nodes holding instances of <see cref="AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModel"/> as value.
    /// To edit generated code please edit AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode.cs
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode: Generated.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Calls the base collection constructor only; entries are the value node type for this row
        /// model, not bare model instances.
        /// </summary>
        public AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
}
