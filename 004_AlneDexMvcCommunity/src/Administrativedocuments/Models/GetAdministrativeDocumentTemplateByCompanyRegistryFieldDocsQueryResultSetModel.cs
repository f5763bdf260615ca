/*
 * Concrete model for one registry field document template result row; all fields come from its
 * generated base.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    using System;

    [Serializable]
    public class GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModel : Generated.GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModelGenerated
    {
    }
}
