/*
 * Generated base for a collection of dossier image value nodes, pairing the wrapper node type with
 * its model type; it declares no members.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using System;
    
    [Serializable]
    public abstract class GetCompanyAdministrativeDossiersImageQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyAdministrativeDossiersImageQueryResultSetModelValueNode, GetCompanyAdministrativeDossiersImageQueryResultSetModel>
    {
    }
}
