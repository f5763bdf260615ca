// Stand-in for the product's own code: the response message AuctionRoundUserAttributeGetByIdResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The AuctionRoundUserAttribute read.</summary>
    [MessageContract]
    public class AuctionRoundUserAttributeGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AuctionRoundUserAttributeDataContract QueryResult { get; set; }
    }
}
