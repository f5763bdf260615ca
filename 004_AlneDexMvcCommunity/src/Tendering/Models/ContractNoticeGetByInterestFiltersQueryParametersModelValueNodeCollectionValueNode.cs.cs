namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

    /// <summary>
    /// Represents a collection of ContractNoticeGetByInterestFiltersQueryParametersModelValueNode.
    /// </summary>
    [Serializable]
    public class ContractNoticeGetByInterestFiltersQueryParametersModelValueNodeCollectionValueNode : ContractNoticeGetByInterestFiltersQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
