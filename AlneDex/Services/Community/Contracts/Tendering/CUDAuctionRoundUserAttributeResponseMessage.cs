// Stand-in for the product's own code: the response message CUDAuctionRoundUserAttributeResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The AuctionRoundUserAttribute entities created and updated.</summary>
    [MessageContract]
    public class CUDAuctionRoundUserAttributeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AuctionRoundUserAttributeDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AuctionRoundUserAttributeDataContract> UpdatedEntities { get; set; }
    }
}
