// Stand-in for the product's own code: the response message AnnualPurchasingPlanNASupplierGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The plan's acquisition or need of the id asked.</summary>
    [MessageContract]
    public class AnnualPurchasingPlanNASupplierGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AnnualPurchasingPlanNASupplierDataContract QueryResult { get; set; }
    }
}
