namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	/// <summary>
	/// ValueNode wrapper class for GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModel class. 
	/// </summary>
	[Serializable]
	public abstract class GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModel>
	{
				/// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValueNode"/> class.
        /// </summary>
        public GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValueNodeGenerated() : base() { }

		/// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValueNode" />.
        /// </summary>
        public GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValueNodeGenerated(GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModel value) : base(value) { }

	}
}
