using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// A model that represents GetContractNoticesStateByPPIQuery query result.
	/// A primary objective of this class is to create a concrete implementation for the AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticesStateByPPIQueryResultSetModelValueNodeGenerated class
	/// so that the result set can be automatically mapped to this model by the framework.
	/// </summary>
	[Serializable]
	public class GetContractNoticesStateByPPIQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticesStateByPPIQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Leaves the wrapped model to the base class, for binding that fills the value in later.
		/// </summary>
		public GetContractNoticesStateByPPIQueryResultSetModelValueNode() : base()
		{}

		/// <summary>
		/// Wraps an existing result-set model so that it can sit in the tree as a single value
		/// node.
		/// </summary>
		public GetContractNoticesStateByPPIQueryResultSetModelValueNode(GetContractNoticesStateByPPIQueryResultSetModel value) : base(value)
		{}
	}
}
