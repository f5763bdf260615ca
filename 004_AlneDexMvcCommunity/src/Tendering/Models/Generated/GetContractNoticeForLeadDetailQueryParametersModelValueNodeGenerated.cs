namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	/// <summary>
	/// ValueNode wrapper class for GetContractNoticeForLeadDetailQueryParametersModel class. 
	/// </summary>
	[Serializable]
	public abstract class GetContractNoticeForLeadDetailQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeForLeadDetailQueryParametersModel>
	{
				/// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeForLeadDetailQueryParametersModelValueNode"/> class.
        /// </summary>
        public GetContractNoticeForLeadDetailQueryParametersModelValueNodeGenerated() : base() { }

		/// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeForLeadDetailQueryParametersModelValueNode" />.
        /// </summary>
        public GetContractNoticeForLeadDetailQueryParametersModelValueNodeGenerated(GetContractNoticeForLeadDetailQueryParametersModel value) : base(value) { }

	}
}
