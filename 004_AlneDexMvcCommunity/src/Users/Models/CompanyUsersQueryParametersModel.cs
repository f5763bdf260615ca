using System;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// The Model Class for <see cref="CompanyUsersQueryParametersModel"/>
	/// </summary>
	[Serializable]
	public class CompanyUsersQueryParametersModel : Generated.CompanyUsersQueryParametersModelGenerated
	{
		 /// <summary>
		 /// The base constructor registers the member, search, paging and order nodes before this
		 /// body runs.
		 /// </summary>
		 public CompanyUsersQueryParametersModel():base()
		 {
         } 
      
	}
}
