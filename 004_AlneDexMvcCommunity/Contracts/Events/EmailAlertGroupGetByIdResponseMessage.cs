// Stand-in for the product's own code: the response message EmailAlertGroupGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EmailAlertGroupGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public EmailAlertGroupDataContract QueryResult { get; set; }
    }
}
