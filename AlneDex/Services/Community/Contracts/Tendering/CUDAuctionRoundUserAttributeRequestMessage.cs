// Stand-in for the product's own code: the request message CUDAuctionRoundUserAttributeRequestMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, updates and deletes AuctionRoundUserAttribute entities.</summary>
    [MessageContract]
    public class CUDAuctionRoundUserAttributeRequestMessage : RequestMessageDataContract
    {
        public CUDAuctionRoundUserAttributeRequestMessage()
        {
        }

        public CUDAuctionRoundUserAttributeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<AuctionRoundUserAttributeCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AuctionRoundUserAttributeUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
