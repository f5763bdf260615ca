using System;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// The Model Collection Value Node Class for <see cref="CompanyUsersQueryParametersModel"/>
	/// </summary>
	[Serializable]
	public class CompanyUsersQueryParametersModelValueNodeCollectionValueNode : Generated.CompanyUsersQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>		
		public CompanyUsersQueryParametersModelValueNodeCollectionValueNode():base()
		{ }
	}
}
