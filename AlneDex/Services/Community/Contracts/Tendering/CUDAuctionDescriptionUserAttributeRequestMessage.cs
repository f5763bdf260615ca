// Stand-in for the product's own code: the request message CUDAuctionDescriptionUserAttributeRequestMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, updates and deletes AuctionDescriptionUserAttribute entities.</summary>
    [MessageContract]
    public class CUDAuctionDescriptionUserAttributeRequestMessage : RequestMessageDataContract
    {
        public CUDAuctionDescriptionUserAttributeRequestMessage()
        {
        }

        public CUDAuctionDescriptionUserAttributeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<AuctionDescriptionUserAttributeCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AuctionDescriptionUserAttributeUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
