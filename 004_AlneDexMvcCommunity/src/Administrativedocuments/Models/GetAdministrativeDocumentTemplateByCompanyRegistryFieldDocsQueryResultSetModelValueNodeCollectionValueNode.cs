/*
 * Empty subclass of the generated collection value node for registry field document template rows,
 * adding no members.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    using System;

    [Serializable]
    public class GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModelValueNodeCollectionValueNode : Generated.GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
