/*
 * Abstract generated base for the dossier image result collection: a NodeBase typed to that result
 * model, with no members.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;
    
    [Serializable]
    public abstract class GetCompanyAdministrativeDossiersImageQueryResultSetModelCollectionGenerated : NodeBase<GetCompanyAdministrativeDossiersImageQueryResultSetModel>
    {
    }
}
