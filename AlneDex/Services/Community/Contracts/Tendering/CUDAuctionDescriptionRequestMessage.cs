// Stand-in for the product's own code: the request message CUDAuctionDescriptionRequestMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, updates and deletes AuctionDescription entities.</summary>
    [MessageContract]
    public class CUDAuctionDescriptionRequestMessage : RequestMessageDataContract
    {
        public CUDAuctionDescriptionRequestMessage()
        {
        }

        public CUDAuctionDescriptionRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<AuctionDescriptionCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AuctionDescriptionUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
