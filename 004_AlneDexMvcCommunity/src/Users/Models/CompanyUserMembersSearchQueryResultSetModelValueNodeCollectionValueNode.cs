using System;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// The Model Collection Value Node Class for <see cref="CompanyUserMembersSearchQueryResultSetModel"/>
	/// </summary>
	[Serializable]
	public class CompanyUserMembersSearchQueryResultSetModelValueNodeCollectionValueNode : Generated.CompanyUserMembersSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>		
		public CompanyUserMembersSearchQueryResultSetModelValueNodeCollectionValueNode():base()
		{ }
	}
}
