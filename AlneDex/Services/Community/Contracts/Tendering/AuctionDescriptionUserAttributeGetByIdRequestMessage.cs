// Stand-in for the product's own code: the request message AuctionDescriptionUserAttributeGetByIdRequestMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads one AuctionDescriptionUserAttribute by its id.</summary>
    [MessageContract]
    public class AuctionDescriptionUserAttributeGetByIdRequestMessage : RequestMessageDataContract
    {
        public AuctionDescriptionUserAttributeGetByIdRequestMessage()
        {
        }

        public AuctionDescriptionUserAttributeGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
