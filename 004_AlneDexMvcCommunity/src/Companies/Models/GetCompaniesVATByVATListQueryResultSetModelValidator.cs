using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Validator class for GetCompaniesVATByVATListQueryResultSetModel.
    /// </summary>
	[Serializable]
	public class GetCompaniesVATByVATListQueryResultSetModelValidator : GetCompaniesVATByVATListQueryResultSetModelValidatorGenerated
	{
	}
}
