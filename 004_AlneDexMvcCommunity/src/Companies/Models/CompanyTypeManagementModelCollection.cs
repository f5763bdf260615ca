using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// Definition for CompanyTypeManagementModelCollection
	///
	///	<b>CompanyTypeManagementModelCollection</b>;
	///		<i>CompanyTypeManagementModel[0,n]</i>;
	/// </summary>
	[Serializable]
	public class CompanyTypeManagementModelCollection : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyTypeManagementModelCollectionGenerated
	{
	}
}
