// Stand-in for the product's own code: the response message InitEmailContentManagementBulkActionModelResponseMessage, which no part
// ships: the content management's model and the contents selected.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitEmailContentManagementBulkActionModelResponseMessage : InitEmailContentManagementModelResponseMessage
    {
        [MessageBodyMember]
        public CustomListDataContract<long> EmailContentsSelected { get; set; }
    }
}
