using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// CompanyGetPaymentAccountDataQueryResultSetModelCollectionGenerated
    /// </summary>
    [Serializable()]
    public abstract partial class CompanyGetPaymentAccountDataQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyGetPaymentAccountDataQueryResultSetModel>
    {
     
    }
}
