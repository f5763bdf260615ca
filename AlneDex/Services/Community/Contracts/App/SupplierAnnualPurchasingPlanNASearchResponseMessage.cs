// Stand-in for the product's own code: the response message SupplierAnnualPurchasingPlanNASearchResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SupplierAnnualPurchasingPlanNASearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<SupplierAnnualPurchasingPlanNASearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
