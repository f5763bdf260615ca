// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The supplier annual purchasing plan search by app query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetDataContract
    {
    }
}
