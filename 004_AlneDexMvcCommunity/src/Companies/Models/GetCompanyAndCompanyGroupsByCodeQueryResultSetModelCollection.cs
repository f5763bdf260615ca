using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// Concrete collection of company-details rows.
	/// </summary>
	[Serializable]
	public partial class GetCompanyAndCompanyGroupsByCodeQueryResultSetModelCollection : GetCompanyAndCompanyGroupsByCodeQueryResultSetModelCollectionGenerated
	{
	}
}
