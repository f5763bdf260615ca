using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// A model that represents GetContractNoticeStateByUniqueIdentifierQuery query result.
	/// A primary objective of this class is to create a concrete implementation for the AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeStateByUniqueIdentifierQueryResultSetModelValueNodeGenerated class
	/// so that the result set can be automatically mapped to this model by the framework.
	/// </summary>
	[Serializable]
	public class GetContractNoticeStateByUniqueIdentifierQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeStateByUniqueIdentifierQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Used when the framework builds the node first and sets the wrapped model later.
		/// </summary>
		public GetContractNoticeStateByUniqueIdentifierQueryResultSetModelValueNode() : base()
		{}

		/// <summary>
		/// Wraps a result-set model that has already been built, so that it can be stored as a
		/// value in the tree.
		/// </summary>
		public GetContractNoticeStateByUniqueIdentifierQueryResultSetModelValueNode(GetContractNoticeStateByUniqueIdentifierQueryResultSetModel value) : base(value)
		{}
	}
}
