using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyGetPaymentAccountDataQueryResultSetModel
    /// </summary>
    [Serializable()]
    public partial class CompanyGetPaymentAccountDataQueryResultSetModel : Generated.CompanyGetPaymentAccountDataQueryResultSetModelGenerated
    {
     
     
    }
}
