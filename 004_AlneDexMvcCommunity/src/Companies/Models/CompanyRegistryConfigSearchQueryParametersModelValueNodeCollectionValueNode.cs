/*
 * Non-abstract collection of parameters-model value nodes that declares no members and takes all
 * behavior from MVCModelValueNodeCollectionBase through its Generated base.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Services.Community.Contracts.Companies;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Community.Companies.Models.Generated;

    [Serializable]
    public class CompanyRegistryConfigSearchQueryParametersModelValueNodeCollectionValueNode
        : CompanyRegistryConfigSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
