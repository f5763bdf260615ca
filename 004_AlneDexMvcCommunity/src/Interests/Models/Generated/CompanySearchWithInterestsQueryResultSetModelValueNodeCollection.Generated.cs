/*
 * Generated base for a collection of result-set value nodes. The base is typed on both the node
 * class and the model it wraps, and this class adds no members.
 */
namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.Interests.Models;
    using AlneDex.Services.Community.Contracts.Interests;

    [Serializable]
    public abstract class CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode, AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModel>
    {
    }

}
