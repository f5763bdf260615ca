/*
 * Concrete validator for the member-search query parameters model, adding nothing to the generated
 * base, whose OnValidate accepts every node.
 */
using System;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// The Validator Class for <see cref="CompanyUserMembersSearchQueryParametersModel"/>
	/// </summary>
	[Serializable]
	public class CompanyUserMembersSearchQueryParametersModelValidator : Generated.CompanyUserMembersSearchQueryParametersModelValidatorGenerated
	{
		/// <summary>
		/// The generated model calls this constructor when it assigns its Validator.
		/// </summary>
		public CompanyUserMembersSearchQueryParametersModelValidator():base()
		{
         }
      
	}
}
