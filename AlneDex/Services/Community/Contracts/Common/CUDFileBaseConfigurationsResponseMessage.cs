// Stand-in for the product's own code: the response message CUDFileBaseConfigurationsResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDFileBaseConfigurationsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<FileBaseConfigurationsCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<FileBaseConfigurationsUpdateDataContract> UpdatedEntities { get; set; }
    }
}
