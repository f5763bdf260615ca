using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// Definition for CompanyTypeManagementModelValueNode
	/// <see cref="CompanyTypeManagementModel"/>
	/// </summary>
	[Serializable]
	public class CompanyTypeManagementModelValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyTypeManagementModelValueNodeGenerated
	{
		/// <summary>
		/// Initiates an instance of CompanyTypeManagementModelValueNode object.
		/// </summary>
		public CompanyTypeManagementModelValueNode() : base()
		{
		}


		/// <summary>
		/// Initiates an instance of CompanyTypeManagementModelValueNode object.
		/// Assigns the specified value to the current object.
		/// </summary>
		/// <param name="value">Value to assign to the current object</param>
		public CompanyTypeManagementModelValueNode(CompanyTypeManagementModel value) : base(value)
		{
		}
	}
}
