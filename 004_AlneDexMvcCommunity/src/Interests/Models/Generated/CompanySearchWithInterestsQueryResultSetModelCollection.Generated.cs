/*
 * Generated NodeBase specialised for result-set models. It adds no members of its own.
 */
namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public abstract class CompanySearchWithInterestsQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanySearchWithInterestsQueryResultSetModel>
    {
    }
}
