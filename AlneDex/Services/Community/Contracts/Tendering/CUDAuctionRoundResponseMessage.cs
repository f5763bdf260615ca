// Stand-in for the product's own code: the response message CUDAuctionRoundResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The AuctionRound entities created and updated.</summary>
    [MessageContract]
    public class CUDAuctionRoundResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AuctionRoundDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AuctionRoundDataContract> UpdatedEntities { get; set; }
    }
}
