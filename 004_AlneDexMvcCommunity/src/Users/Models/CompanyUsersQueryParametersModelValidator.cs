using System;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// The Validator Class for <see cref="CompanyUsersQueryParametersModel"/>
	/// </summary>
	[Serializable]
	public class CompanyUsersQueryParametersModelValidator : Generated.CompanyUsersQueryParametersModelValidatorGenerated
	{
		/// <summary>
		/// Every query parameter passes, since the generated OnValidate always returns true.
		/// </summary>
		public CompanyUsersQueryParametersModelValidator():base()
		{
         }
      
	}
}
