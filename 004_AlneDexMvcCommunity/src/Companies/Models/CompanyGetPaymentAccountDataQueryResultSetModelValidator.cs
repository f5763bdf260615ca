using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyGetPaymentAccountDataQueryResultSetModelValidator
    /// </summary>
    [Serializable()]
    public partial class CompanyGetPaymentAccountDataQueryResultSetModelValidator : Generated.CompanyGetPaymentAccountDataQueryResultSetModelValidatorGenerated
    {
     
     
    }
}
