namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

    /// <summary>
    /// Represents a collection of ContractNoticeGetByInterestFiltersQueryParametersModel.
    /// </summary>
    [Serializable]
    public class ContractNoticeGetByInterestFiltersQueryParametersModelCollection : ContractNoticeGetByInterestFiltersQueryParametersModelCollectionGenerated
    {
    }
}
