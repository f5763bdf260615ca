/*
 * Wraps one registry field document template result model as a value node; both constructors only
 * forward to the generated base, which passes the model to MVCModelValueNodeBase.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    using System;

    [Serializable]
    public class GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModelValueNode : Generated.GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModelValueNodeGenerated
    {
        public GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModelValueNode()
        {
        }

        public GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModelValueNode(GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModel value) : base(value)
        {
        }
    }
}
