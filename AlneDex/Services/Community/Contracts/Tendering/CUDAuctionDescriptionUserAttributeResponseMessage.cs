// Stand-in for the product's own code: the response message CUDAuctionDescriptionUserAttributeResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The AuctionDescriptionUserAttribute entities created and updated.</summary>
    [MessageContract]
    public class CUDAuctionDescriptionUserAttributeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AuctionDescriptionUserAttributeDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AuctionDescriptionUserAttributeDataContract> UpdatedEntities { get; set; }
    }
}
