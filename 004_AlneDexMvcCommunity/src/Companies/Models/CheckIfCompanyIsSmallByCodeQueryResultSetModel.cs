using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// See: Fenlalio.Services.CommonModule.Managers.Company.Queries.CheckIfCompanyIsSmallByCodeQueryResultSetModel
	/// </summary>
	[Serializable]
    public class CheckIfCompanyIsSmallByCodeQueryResultSetModel : CheckIfCompanyIsSmallByCodeQueryResultSetModelGenerated
    {
    }
}
