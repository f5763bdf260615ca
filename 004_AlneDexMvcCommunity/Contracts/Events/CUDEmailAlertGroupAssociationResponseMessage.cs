// Stand-in for the product's own code: the response message CUDEmailAlertGroupAssociationResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDEmailAlertGroupAssociationResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<EmailAlertGroupAssociationCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<EmailAlertGroupAssociationUpdateDataContract> UpdatedEntities { get; set; }
    }
}
