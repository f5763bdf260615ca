using System;
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// Value node holding an instance of <see cref="AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModel"/> as value.
    /// To edit generated code please edit AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNode.cs
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNode: Generated.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// defines an instance
        /// </summary>
        public AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNode(){}
        /// <summary>
        /// Forwards the parameters model to the generated base, which hands it to
        /// MVCModelValueNodeBase as the node's value.
        /// </summary>
        public AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNode(AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModel value) : base(value){}
    }
}
