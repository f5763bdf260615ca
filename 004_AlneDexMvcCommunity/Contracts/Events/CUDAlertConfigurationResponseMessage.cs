// Stand-in for the product's own code: the response message CUDAlertConfigurationResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDAlertConfigurationResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AlertConfigurationCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AlertConfigurationUpdateDataContract> UpdatedEntities { get; set; }
    }
}
