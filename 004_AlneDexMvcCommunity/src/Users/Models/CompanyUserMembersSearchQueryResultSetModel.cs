using System;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// The Model Class for <see cref="CompanyUserMembersSearchQueryResultSetModel"/>
	/// </summary>
	[Serializable]
	public class CompanyUserMembersSearchQueryResultSetModel : Generated.CompanyUserMembersSearchQueryResultSetModelGenerated
	{
		 /// <summary>
		 /// The base constructor builds the user, document and version-date nodes used as one
		 /// result row.
		 /// </summary>
		 public CompanyUserMembersSearchQueryResultSetModel():base()
		 {
         } 
      
	}
}
