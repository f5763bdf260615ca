using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    //The code in this class is preserved if regeneration is done. No code outside of the namespaces is preserved (such as using statements)
    [Serializable]
    public class CompanyTypeProfileSearchQueryResultSetModelValidator : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyTypeProfileSearchQueryResultSetModelValidatorGenerated
    {

    }
}
