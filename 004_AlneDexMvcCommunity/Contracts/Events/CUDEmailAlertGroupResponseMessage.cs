// Stand-in for the product's own code: the response message CUDEmailAlertGroupResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDEmailAlertGroupResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<EmailAlertGroupCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<EmailAlertGroupUpdateDataContract> UpdatedEntities { get; set; }
    }
}
