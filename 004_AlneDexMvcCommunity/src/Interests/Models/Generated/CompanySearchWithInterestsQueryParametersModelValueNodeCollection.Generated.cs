/*
 * Generated base for a collection of parameter-model value nodes. The base is typed on both the
 * node class and the model it wraps, and this class adds no members.
 */
namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.Interests.Models;
    using AlneDex.Services.Community.Contracts.Interests;

    [Serializable]
    public abstract class CompanySearchWithInterestsQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryParametersModelValueNode, AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryParametersModel>
    {
    }

}
