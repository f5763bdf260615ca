using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// See: Fenlalio.Services.CommonModule.Managers.Company.Queries.CheckIfCompanyIsGroupedQueryResultSetModel
	/// </summary>
	[Serializable]
    public class CheckIfCompanyIsGroupedQueryResultSetModel : CheckIfCompanyIsGroupedQueryResultSetModelGenerated
    {
    }
}
