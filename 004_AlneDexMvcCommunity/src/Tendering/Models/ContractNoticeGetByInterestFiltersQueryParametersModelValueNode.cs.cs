namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using System;

	/// <summary>
	/// Represents the view/input model-specific value node implementation for ContractNoticeGetByInterestFiltersQueryParametersModel.
	/// </summary>
    /// <seealso cref="AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeGetByInterestFiltersQueryParametersModelValueNodeGenerated" />
    [Serializable]
    public class ContractNoticeGetByInterestFiltersQueryParametersModelValueNode : ContractNoticeGetByInterestFiltersQueryParametersModelValueNodeGenerated
    {
		/// <summary>
		/// Initializes a new instance of the <see cref="ContractNoticeGetByInterestFiltersQueryParametersModelValueNode"/> class.
		/// </summary>
        public ContractNoticeGetByInterestFiltersQueryParametersModelValueNode()
            : base()
        {
        }
        
		/// <summary>
		/// Initializes a new instance of the <see cref="ContractNoticeGetByInterestFiltersQueryParametersModelValueNode" /> class
		/// with the specified argument as the new underlying value.
		/// </summary>
		/// <param name="value">The value.</param>
        public ContractNoticeGetByInterestFiltersQueryParametersModelValueNode(ContractNoticeGetByInterestFiltersQueryParametersModel value)
            : base(value)
        {
        }
    }
}
