/*
 * Generated validation for a registry field document template row: OnValidate starts isValid at
 * true and returns it unchanged, so this step accepts every row.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;
    
    [Serializable]
    public abstract class GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModelValidatorGenerated : NodeValidator<GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModel>
    {
        protected override bool OnValidate(GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
}
