/*
 * Concrete validator for the member-search result set model, adding nothing to the generated base,
 * whose OnValidate accepts every node.
 */
using System;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// The Validator Class for <see cref="CompanyUserMembersSearchQueryResultSetModel"/>
	/// </summary>
	[Serializable]
	public class CompanyUserMembersSearchQueryResultSetModelValidator : Generated.CompanyUserMembersSearchQueryResultSetModelValidatorGenerated
	{
		/// <summary>
		/// The generated model calls this constructor when it assigns its Validator.
		/// </summary>
		public CompanyUserMembersSearchQueryResultSetModelValidator():base()
		{
         }
      
	}
}
