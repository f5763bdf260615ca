using System;
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// Value node holding an instance of <see cref="AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModel"/> as value.
    /// To edit generated code please edit AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode.cs
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode: Generated.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// defines an instance
        /// </summary>
        public AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode(){}
        /// <summary>
        /// Passes the wrapped row model up to the generated base, which hands it on to
        /// MVCModelValueNodeBase as the node's value.
        /// </summary>
        public AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode(AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModel value) : base(value){}
    }
}
