// Stand-in for the product's own code: the response message of the Community Advertising service's CUDAdInstance, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDAdInstanceResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AdInstanceCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AdInstanceUpdateDataContract> UpdatedEntities { get; set; }
    }
}
