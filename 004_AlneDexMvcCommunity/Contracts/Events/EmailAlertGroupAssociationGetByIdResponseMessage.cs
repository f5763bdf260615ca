// Stand-in for the product's own code: the response message EmailAlertGroupAssociationGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EmailAlertGroupAssociationGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public EmailAlertGroupAssociationDataContract QueryResult { get; set; }
    }
}
