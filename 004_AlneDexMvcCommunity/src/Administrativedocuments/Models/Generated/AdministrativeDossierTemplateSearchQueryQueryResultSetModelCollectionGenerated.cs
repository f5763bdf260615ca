/*
 * Abstract generated base for the search result collection: a NodeBase typed to the result model,
 * with no members of its own.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;
    
    [Serializable]
    public abstract class AdministrativeDossierTemplateSearchQueryQueryResultSetModelCollectionGenerated : NodeBase<AdministrativeDossierTemplateSearchQueryQueryResultSetModel>
    {
    }
}
