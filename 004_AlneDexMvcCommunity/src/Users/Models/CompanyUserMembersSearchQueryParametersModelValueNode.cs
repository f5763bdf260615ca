using System;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// The Value Node Class for <see cref="CompanyUserMembersSearchQueryParametersModel"/>
	/// </summary>
	[Serializable]
	public class CompanyUserMembersSearchQueryParametersModelValueNode : Generated.CompanyUserMembersSearchQueryParametersModelValueNodeGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>		
		public CompanyUserMembersSearchQueryParametersModelValueNode() : base()
		{ }

		/// <summary>
		/// Constructor with setting the value of the node
		/// </summary>
		public CompanyUserMembersSearchQueryParametersModelValueNode(CompanyUserMembersSearchQueryParametersModel value) : base(value)
		{ }
	}
}
