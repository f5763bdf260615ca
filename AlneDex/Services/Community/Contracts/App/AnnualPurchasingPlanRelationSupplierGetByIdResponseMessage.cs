// Stand-in for the product's own code: the response message AnnualPurchasingPlanRelationSupplierGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class AnnualPurchasingPlanRelationSupplierGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AnnualPurchasingPlanRelationSupplierDataContract QueryResult { get; set; }
    }
}
