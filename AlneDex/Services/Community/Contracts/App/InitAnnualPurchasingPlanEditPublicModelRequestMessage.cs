// Stand-in for the product's own code: the request message InitAnnualPurchasingPlanEditPublicModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitAnnualPurchasingPlanEditPublicModelRequestMessage : RequestMessageDataContract
    {
        public InitAnnualPurchasingPlanEditPublicModelRequestMessage()
        {
        }

        /// <summary>The plan edit screen's model for the caller (the plan of an id, on View).</summary>
        public InitAnnualPurchasingPlanEditPublicModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? Id { get; set; }

        [MessageBodyMember]
        public string HidePreviousVersionsStep { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
