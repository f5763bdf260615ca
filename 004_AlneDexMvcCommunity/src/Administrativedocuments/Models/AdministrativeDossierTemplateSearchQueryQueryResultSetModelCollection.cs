/*
 * Concrete collection type for dossier template search result models; it adds nothing to its
 * generated, NodeBase-derived base class.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Generated;
    using System;

    [Serializable]
    public class AdministrativeDossierTemplateSearchQueryQueryResultSetModelCollection : AdministrativeDossierTemplateSearchQueryQueryResultSetModelCollectionGenerated
    {
    }
}
