/*
 * Generated base for a collection of registry field document template value nodes, pairing the
 * wrapper node type with the model it wraps; it declares no members.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using System;
    
    [Serializable]
    public abstract class GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModelValueNode, GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModel>
    {
    }
}
