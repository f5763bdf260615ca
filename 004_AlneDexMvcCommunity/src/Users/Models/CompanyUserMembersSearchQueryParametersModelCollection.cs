using System;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// The Model Collection Class for <see cref="CompanyUserMembersSearchQueryParametersModel"/>
	/// </summary>
	[Serializable]
	public class CompanyUserMembersSearchQueryParametersModelCollection : Generated.CompanyUserMembersSearchQueryParametersModelCollectionGenerated
	{
		/// <summary>
		/// Adds no members; the generated base supplies all collection behaviour for the
		/// search-parameter model.
		/// </summary>
		public CompanyUserMembersSearchQueryParametersModelCollection()
		{
        }
      
	}
}
