using System;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// The Value Node Class for <see cref="CompanyUserMembersSearchQueryResultSetModel"/>
	/// </summary>
	[Serializable]
	public class CompanyUserMembersSearchQueryResultSetModelValueNode : Generated.CompanyUserMembersSearchQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>		
		public CompanyUserMembersSearchQueryResultSetModelValueNode() : base()
		{ }

		/// <summary>
		/// Constructor with setting the value of the node
		/// </summary>
		public CompanyUserMembersSearchQueryResultSetModelValueNode(CompanyUserMembersSearchQueryResultSetModel value) : base(value)
		{ }
	}
}
