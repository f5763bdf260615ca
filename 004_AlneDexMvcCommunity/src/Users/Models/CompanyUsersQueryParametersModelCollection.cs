using System;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// The Model Collection Class for <see cref="CompanyUsersQueryParametersModel"/>
	/// </summary>
	[Serializable]
	public class CompanyUsersQueryParametersModelCollection : Generated.CompanyUsersQueryParametersModelCollectionGenerated
	{
		/// <summary>
		/// Adds no members; all collection behaviour comes from the generated base.
		/// </summary>
		public CompanyUsersQueryParametersModelCollection()
		{
        }
      
	}
}
