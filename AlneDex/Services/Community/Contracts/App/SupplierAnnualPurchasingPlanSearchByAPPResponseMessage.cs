// Stand-in for the product's own code: the response message SupplierAnnualPurchasingPlanSearchByAPPResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SupplierAnnualPurchasingPlanSearchByAPPResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetDataContract> QueryResult { get; set; }
    }
}
