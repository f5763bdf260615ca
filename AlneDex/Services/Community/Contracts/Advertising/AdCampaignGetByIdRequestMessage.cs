// Stand-in for the product's own code: the request message of the Community Advertising service's AdCampaignGetById, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class AdCampaignGetByIdRequestMessage : RequestMessageDataContract
    {
        public AdCampaignGetByIdRequestMessage()
        {
        }

        public AdCampaignGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
