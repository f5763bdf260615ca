namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	/// <summary>
	/// ValueNode wrapper class for GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModel class. 
	/// </summary>
	[Serializable]
	public abstract class GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModel>
	{
				/// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelValueNode"/> class.
        /// </summary>
        public GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated() : base() { }

		/// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelValueNode" />.
        /// </summary>
        public GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated(GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModel value) : base(value) { }

	}
}
