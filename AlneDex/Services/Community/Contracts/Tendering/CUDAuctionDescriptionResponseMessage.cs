// Stand-in for the product's own code: the response message CUDAuctionDescriptionResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The AuctionDescription entities created and updated.</summary>
    [MessageContract]
    public class CUDAuctionDescriptionResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AuctionDescriptionDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AuctionDescriptionDataContract> UpdatedEntities { get; set; }
    }
}
