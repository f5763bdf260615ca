/*
 * Generated base that wraps one registry field document template result model in an
 * MVCModelValueNodeBase; the parameterless constructor leaves the value to the base default.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using System;
    
    [Serializable]
    public abstract class GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModel>
    {
        public GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Passes the given model straight to the base constructor.
        /// </summary>
        public GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModelValueNodeGenerated(GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
