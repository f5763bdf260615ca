using System;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// The Model Collection Value Node Class for <see cref="CompanyUserMembersSearchQueryParametersModel"/>
	/// </summary>
	[Serializable]
	public class CompanyUserMembersSearchQueryParametersModelValueNodeCollectionValueNode : Generated.CompanyUserMembersSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>		
		public CompanyUserMembersSearchQueryParametersModelValueNodeCollectionValueNode():base()
		{ }
	}
}
