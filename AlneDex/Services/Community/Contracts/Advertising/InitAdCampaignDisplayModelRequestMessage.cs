// Stand-in for the product's own code: the request message of the Community Advertising service's InitAdCampaignDisplayModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitAdCampaignDisplayModelRequestMessage : RequestMessageDataContract
    {
        public InitAdCampaignDisplayModelRequestMessage()
        {
        }

        public InitAdCampaignDisplayModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public long? Id { get; set; }
    }
}
