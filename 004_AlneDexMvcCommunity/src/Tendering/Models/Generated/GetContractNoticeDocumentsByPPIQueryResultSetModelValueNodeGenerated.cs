namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	/// <summary>
	/// ValueNode wrapper class for GetContractNoticeDocumentsByPPIQueryResultSetModel class. 
	/// </summary>
	[Serializable]
	public abstract class GetContractNoticeDocumentsByPPIQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeDocumentsByPPIQueryResultSetModel>
	{
				/// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeDocumentsByPPIQueryResultSetModelValueNode"/> class.
        /// </summary>
        public GetContractNoticeDocumentsByPPIQueryResultSetModelValueNodeGenerated() : base() { }

		/// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeDocumentsByPPIQueryResultSetModelValueNode" />.
        /// </summary>
        public GetContractNoticeDocumentsByPPIQueryResultSetModelValueNodeGenerated(GetContractNoticeDocumentsByPPIQueryResultSetModel value) : base(value) { }

	}
}
