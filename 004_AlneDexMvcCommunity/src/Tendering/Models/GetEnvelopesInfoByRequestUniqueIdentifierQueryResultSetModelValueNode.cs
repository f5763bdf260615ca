using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// A model that represents GetEnvelopesInfoByRequestUniqueIdentifierQuery query result.
	/// A primary objective of this class is to create a concrete implementation for the AlneDex.Mvc.Community.Tendering.Models.Generated.GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated class
	/// so that the result set can be automatically mapped to this model by the framework.
	/// </summary>
	[Serializable]
	public class GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Allows the framework to create the wrapper before the row is available.
		/// </summary>
		public GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValueNode() : base()
		{}

		/// <summary>
		/// Wraps an envelope row that has already been read, so it can sit as one value in the tree
		/// or in its collection.
		/// </summary>
		public GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValueNode(GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModel value) : base(value)
		{}
	}
}
