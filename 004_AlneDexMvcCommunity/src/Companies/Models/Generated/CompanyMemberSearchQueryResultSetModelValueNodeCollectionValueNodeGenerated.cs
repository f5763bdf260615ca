/*
 * Defines the abstract base for a collection of value nodes by binding
 * MVCModelValueNodeCollectionBase to the result-set value node type and its model type, adding no
 * members.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using System;

    [Serializable]
    public abstract class CompanyMemberSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyMemberSearchQueryResultSetModelValueNode, CompanyMemberSearchQueryResultSetModel>
    {
    }
}
