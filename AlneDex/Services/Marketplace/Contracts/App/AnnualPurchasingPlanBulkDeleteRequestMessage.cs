// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanBulkDeleteRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the plans delete operation.</summary>
    [MessageContract]
    public class AnnualPurchasingPlanBulkDeleteRequestMessage : RequestMessageDataContract
    {
        public AnnualPurchasingPlanBulkDeleteRequestMessage()
        {
        }

        public AnnualPurchasingPlanBulkDeleteRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<long> Ids { get; set; }
    }
}
