/*
 * Concrete collection type for registry field document template result models; it adds nothing to
 * its generated NodeBase-derived base.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Generated;
    using System;

    [Serializable]
    public class GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModelCollection : GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModelCollectionGenerated
    {
    }
}
