// Stand-in for the product's own code: the response message InitEmailTemplateDetailModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitEmailTemplateDetailModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AlneDex.CommonBusiness.Services.Contracts.Events.EmailTemplateDataContract EmailTemplatetoView { get; set; }

        [MessageBodyMember]
        public int? SendEmailType { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<EmailAlertGroupDataContract> EmailAlertGroupList { get; set; }
    }
}
