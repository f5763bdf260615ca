/*
 * Abstract base pairing the parameter-model value node with the parameter model in
 * MVCModelValueNodeCollectionBase; it declares no members, so all collection behaviour comes from
 * that generic base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Services;

namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    [Serializable]
    public abstract class CompanySearchWithInterestsAfterPublishQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanySearchWithInterestsAfterPublishQueryParametersModelValueNode, CompanySearchWithInterestsAfterPublishQueryParametersModel>
    {
    }
}
