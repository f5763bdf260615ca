// Stand-in for the product's own code: the request message AuctionRoundUserAttributeGetByIdRequestMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads one AuctionRoundUserAttribute by its id.</summary>
    [MessageContract]
    public class AuctionRoundUserAttributeGetByIdRequestMessage : RequestMessageDataContract
    {
        public AuctionRoundUserAttributeGetByIdRequestMessage()
        {
        }

        public AuctionRoundUserAttributeGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
