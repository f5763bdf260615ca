// Stand-in for the product's own code: the request message of the Community Advertising service's InitAdInstanceEditModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitAdInstanceEditModelRequestMessage : RequestMessageDataContract
    {
        public InitAdInstanceEditModelRequestMessage()
        {
        }

        public InitAdInstanceEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public long? InstanceId { get; set; }

        [MessageBodyMember]
        public long? CampaignId { get; set; }
    }
}
