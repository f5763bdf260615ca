// Stand-in for the product's own code: the request message CUDAuctionRoundRequestMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, updates and deletes AuctionRound entities.</summary>
    [MessageContract]
    public class CUDAuctionRoundRequestMessage : RequestMessageDataContract
    {
        public CUDAuctionRoundRequestMessage()
        {
        }

        public CUDAuctionRoundRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<AuctionRoundCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AuctionRoundUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
