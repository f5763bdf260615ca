namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Represents a collection of ContractNoticeGetByInterestFiltersQueryParametersModelValueNode.
    /// </summary>
    [Serializable]
    public abstract class ContractNoticeGetByInterestFiltersQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContractNoticeGetByInterestFiltersQueryParametersModelValueNode, ContractNoticeGetByInterestFiltersQueryParametersModel>
    {
    }
}
