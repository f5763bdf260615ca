/*
 * Defines the abstract base for the result-set model collection as a NodeBase bound to
 * CompanyMemberSearchQueryResultSetModel, adding no members.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;

    [Serializable]
    public abstract class CompanyMemberSearchQueryResultSetModelCollectionGenerated : NodeBase<CompanyMemberSearchQueryResultSetModel>
    {
    }
}
