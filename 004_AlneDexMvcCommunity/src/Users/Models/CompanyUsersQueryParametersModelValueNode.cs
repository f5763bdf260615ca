using System;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// The Value Node Class for <see cref="CompanyUsersQueryParametersModel"/>
	/// </summary>
	[Serializable]
	public class CompanyUsersQueryParametersModelValueNode : Generated.CompanyUsersQueryParametersModelValueNodeGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>		
		public CompanyUsersQueryParametersModelValueNode() : base()
		{ }

		/// <summary>
		/// Constructor with setting the value of the node
		/// </summary>
		public CompanyUsersQueryParametersModelValueNode(CompanyUsersQueryParametersModel value) : base(value)
		{ }
	}
}
