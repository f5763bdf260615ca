// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.SupplierAnnualPurchasingPlanNASearchQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The supplier annual purchasing plan na search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class SupplierAnnualPurchasingPlanNASearchQueryResultSetDataContract
    {
    }
}
