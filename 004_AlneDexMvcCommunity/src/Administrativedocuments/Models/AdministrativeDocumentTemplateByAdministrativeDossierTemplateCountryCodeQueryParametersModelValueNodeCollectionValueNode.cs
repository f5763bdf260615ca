using System;
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// Collection of value nodes holding instances of <see cref="AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModel"/> as value.
    /// To edit generated code please edit AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNodeCollectionValueNode.cs
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNodeCollectionValueNode: Generated.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Calls only base(); the entries it holds are value nodes wrapping parameters models, as
        /// fixed by the generic arguments of the generated base.
        /// </summary>
        public AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
}
