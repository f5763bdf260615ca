// Stand-in for the product's own code: the request message AnnualPurchasingPlanNASupplierGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class AnnualPurchasingPlanNASupplierGetByIdRequestMessage : RequestMessageDataContract
    {
        public AnnualPurchasingPlanNASupplierGetByIdRequestMessage()
        {
        }

        /// <summary>The plan's acquisition or need of an id.</summary>
        public AnnualPurchasingPlanNASupplierGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
