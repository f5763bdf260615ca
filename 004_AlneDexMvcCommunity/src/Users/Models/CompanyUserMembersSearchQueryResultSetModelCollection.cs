using System;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// The Model Collection Class for <see cref="CompanyUserMembersSearchQueryResultSetModel"/>
	/// </summary>
	[Serializable]
	public class CompanyUserMembersSearchQueryResultSetModelCollection : Generated.CompanyUserMembersSearchQueryResultSetModelCollectionGenerated
	{
		/// <summary>
		/// Adds no members; the generated base holds the result-row models for the member search.
		/// </summary>
		public CompanyUserMembersSearchQueryResultSetModelCollection()
		{
        }
      
	}
}
