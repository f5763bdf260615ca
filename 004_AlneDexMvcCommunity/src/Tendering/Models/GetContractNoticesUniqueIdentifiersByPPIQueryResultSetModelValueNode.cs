using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// A model that represents GetContractNoticesUniqueIdentifiersByPPIQuery query result.
	/// A primary objective of this class is to create a concrete implementation for the AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticesUniqueIdentifiersByPPIQueryResultSetModelValueNodeGenerated class
	/// so that the result set can be automatically mapped to this model by the framework.
	/// </summary>
	[Serializable]
	public class GetContractNoticesUniqueIdentifiersByPPIQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticesUniqueIdentifiersByPPIQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Parameterless so that the framework can create it before any value is known.
		/// </summary>
		public GetContractNoticesUniqueIdentifiersByPPIQueryResultSetModelValueNode() : base()
		{}

		/// <summary>
		/// Wraps a filled result-set model so that it can be held as one value in the tree or in a
		/// collection.
		/// </summary>
		public GetContractNoticesUniqueIdentifiersByPPIQueryResultSetModelValueNode(GetContractNoticesUniqueIdentifiersByPPIQueryResultSetModel value) : base(value)
		{}
	}
}
