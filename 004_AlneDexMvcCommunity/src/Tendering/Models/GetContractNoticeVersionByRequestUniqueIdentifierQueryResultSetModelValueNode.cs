using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// A model that represents GetContractNoticeVersionByRequestUniqueIdentifierQuery query result.
	/// A primary objective of this class is to create a concrete implementation for the AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeVersionByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated class
	/// so that the result set can be automatically mapped to this model by the framework.
	/// </summary>
	[Serializable]
	public class GetContractNoticeVersionByRequestUniqueIdentifierQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeVersionByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Allows the framework to create the wrapper empty and set its value later.
		/// </summary>
		public GetContractNoticeVersionByRequestUniqueIdentifierQueryResultSetModelValueNode() : base()
		{}

		/// <summary>
		/// Wraps a version result that has already been read, so it can be stored as a single node
		/// value.
		/// </summary>
		public GetContractNoticeVersionByRequestUniqueIdentifierQueryResultSetModelValueNode(GetContractNoticeVersionByRequestUniqueIdentifierQueryResultSetModel value) : base(value)
		{}
	}
}
