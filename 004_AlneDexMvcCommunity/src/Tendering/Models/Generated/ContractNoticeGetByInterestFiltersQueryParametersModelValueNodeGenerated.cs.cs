namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	/// <summary>
	/// Represents the generated value node implementation for ContractNoticeGetByInterestFiltersQueryParametersModel input/view models.
	/// </summary>
    /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase{ContractNoticeGetByInterestFiltersQueryParametersModel}" />
    [Serializable]
    public abstract class ContractNoticeGetByInterestFiltersQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<ContractNoticeGetByInterestFiltersQueryParametersModel>
    {
		/// <summary>
		/// Initializes a new instance of the <see cref="ContractNoticeGetByInterestFiltersQueryParametersModelValueNodeGenerated"/> class.
		/// </summary>
        public ContractNoticeGetByInterestFiltersQueryParametersModelValueNodeGenerated()
            : base()
        {
        }
        
		/// <summary>
		/// Initializes a new instance of the <see cref="ContractNoticeGetByInterestFiltersQueryParametersModelValueNodeGenerated" /> class
		/// with the specified argument as the new underlying value.
		/// </summary>
		/// <param name="value">The value.</param>
        public ContractNoticeGetByInterestFiltersQueryParametersModelValueNodeGenerated(ContractNoticeGetByInterestFiltersQueryParametersModel value)
            : base(value)
        {
        }
    }
}
