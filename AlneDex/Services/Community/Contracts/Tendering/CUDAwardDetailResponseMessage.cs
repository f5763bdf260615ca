// Stand-in for the product's own code: the response message CUDAwardDetailResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The AwardDetail entities created and updated.</summary>
    [MessageContract]
    public class CUDAwardDetailResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AwardDetailDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AwardDetailDataContract> UpdatedEntities { get; set; }
    }
}
