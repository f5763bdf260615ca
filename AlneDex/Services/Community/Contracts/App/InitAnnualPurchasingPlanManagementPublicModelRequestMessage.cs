// Stand-in for the product's own code: the request message InitAnnualPurchasingPlanManagementPublicModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitAnnualPurchasingPlanManagementPublicModelRequestMessage : RequestMessageDataContract
    {
        public InitAnnualPurchasingPlanManagementPublicModelRequestMessage()
        {
        }

        /// <summary>The plan management screen's model for the caller.</summary>
        public InitAnnualPurchasingPlanManagementPublicModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
