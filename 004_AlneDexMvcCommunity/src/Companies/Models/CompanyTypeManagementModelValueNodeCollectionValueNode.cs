using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// Definition for CompanyTypeManagementModelValueNodeCollectionValueNode
	/// <see cref="CompanyTypeManagementModel"/>
	/// </summary>
	[Serializable]
	public class CompanyTypeManagementModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyTypeManagementModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Initiates an instance of CompanyTypeManagementModelValueNodeCollectionValueNode object.
		/// </summary>
		public CompanyTypeManagementModelValueNodeCollectionValueNode() : base()
		{
		}


	}
}
