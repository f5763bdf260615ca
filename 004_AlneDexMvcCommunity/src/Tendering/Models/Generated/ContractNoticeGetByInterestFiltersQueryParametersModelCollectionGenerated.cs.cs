namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// Represents a collection of ContractNoticeGetByInterestFiltersQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract class ContractNoticeGetByInterestFiltersQueryParametersModelCollectionGenerated : NodeBase<ContractNoticeGetByInterestFiltersQueryParametersModel>
    {
    }
}
