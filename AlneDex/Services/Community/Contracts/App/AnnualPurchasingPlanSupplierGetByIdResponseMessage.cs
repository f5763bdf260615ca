// Stand-in for the product's own code: the response message AnnualPurchasingPlanSupplierGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class AnnualPurchasingPlanSupplierGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AnnualPurchasingPlanSupplierDataContract QueryResult { get; set; }
    }
}
