using System;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// The Model Class for <see cref="CompanyUserMembersSearchQueryParametersModel"/>
	/// </summary>
	[Serializable]
	public class CompanyUserMembersSearchQueryParametersModel : Generated.CompanyUserMembersSearchQueryParametersModelGenerated
	{
		 /// <summary>
		 /// The base constructor creates and registers every child value node and the validator, so
		 /// all nodes exist before this body runs.
		 /// </summary>
		 public CompanyUserMembersSearchQueryParametersModel():base()
		 {
         } 
      
	}
}
