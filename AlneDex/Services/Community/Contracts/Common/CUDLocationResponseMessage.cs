// Stand-in for the product's own code: the response message CUDLocationResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDLocationResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<LocationDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<LocationDataContract> UpdatedEntities { get; set; }
    }
}
