using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyGetPaymentAccountDataQueryResultSetModelCollection
    /// </summary>
    [Serializable()]
    public partial class CompanyGetPaymentAccountDataQueryResultSetModelCollection : Generated.CompanyGetPaymentAccountDataQueryResultSetModelCollectionGenerated
    {
     
     
    }
}
