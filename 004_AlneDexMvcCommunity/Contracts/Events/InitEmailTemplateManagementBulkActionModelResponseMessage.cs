// Stand-in for the product's own code: the response message InitEmailTemplateManagementBulkActionModelResponseMessage, which no part
// ships: the template management's model and the templates selected.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitEmailTemplateManagementBulkActionModelResponseMessage : InitEmailTemplateManagementModelResponseMessage
    {
        [MessageBodyMember]
        public CustomListDataContract<long> EmailTemplatesSelected { get; set; }
    }
}
