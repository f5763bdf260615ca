namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

	/// <summary>
	/// Represents the validator for ContractNoticeGetByInterestFiltersQueryParametersModel.
	/// </summary>
    /// <seealso cref="AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeGetByInterestFiltersQueryParametersModelValidatorGenerated" />
    [Serializable]
    public class ContractNoticeGetByInterestFiltersQueryParametersModelValidator : ContractNoticeGetByInterestFiltersQueryParametersModelValidatorGenerated
    {
    }
}
