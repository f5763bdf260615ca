using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyGetPaymentAccountDataQueryResultSetModelValueNodeCollectionValueNode
    /// </summary>
    [Serializable()]
    public partial class CompanyGetPaymentAccountDataQueryResultSetModelValueNodeCollectionValueNode : Generated.CompanyGetPaymentAccountDataQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
     }
}
