using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// CompanyGetPaymentAccountDataQueryResultSetModelValueNodeCollectionValueNodeGenerated
    /// </summary>
    [Serializable()]
    public abstract partial class CompanyGetPaymentAccountDataQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<CompanyGetPaymentAccountDataQueryResultSetModelValueNode,CompanyGetPaymentAccountDataQueryResultSetModel>
    {
   }
}
