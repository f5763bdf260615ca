namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

	/// <summary>
	/// Represents the model for ContractNoticeGetByInterestFiltersQueryParametersModel.
	/// </summary>
    /// <seealso cref="AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeGetByInterestFiltersQueryParametersModelGenerated" />
    [Serializable]
    public class ContractNoticeGetByInterestFiltersQueryParametersModel : ContractNoticeGetByInterestFiltersQueryParametersModelGenerated
    {
        /// <summary>
        /// Instantiates a new instance of the <see cref="ContractNoticeGetByInterestFiltersQueryParametersModel"/> class.
        /// </summary>
        public ContractNoticeGetByInterestFiltersQueryParametersModel()
            : base()
        {

        }
    }
}
