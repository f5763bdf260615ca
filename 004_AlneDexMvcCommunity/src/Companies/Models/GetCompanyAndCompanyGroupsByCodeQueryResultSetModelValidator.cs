using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Validator class for GetCompanyAndCompanyGroupsByCodeQueryResultSetModel.
    /// </summary>
	[Serializable]
	public class GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValidator : GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValidatorGenerated
	{
	}
}
