/*
 * Generated base for a collection of result value nodes, pairing the wrapper node type with the
 * model type it wraps; it declares no members.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using System;
    
    [Serializable]
    public abstract class AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode, AdministrativeDossierTemplateSearchQueryQueryResultSetModel>
    {
    }
}
