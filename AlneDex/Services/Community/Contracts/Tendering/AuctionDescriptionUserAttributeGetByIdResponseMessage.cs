// Stand-in for the product's own code: the response message AuctionDescriptionUserAttributeGetByIdResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The AuctionDescriptionUserAttribute read.</summary>
    [MessageContract]
    public class AuctionDescriptionUserAttributeGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AuctionDescriptionUserAttributeDataContract QueryResult { get; set; }
    }
}
