/*
 * Request message for fetching an email template's HTML by id. It repeats the base class's three
 * constructors because C# does not inherit constructors, and each one passes its argument to the
 * base unchanged.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System.ServiceModel;

    [MessageContract()]
    public class EmailTemplateGetHtmlCodeByIdRequestMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EmailTemplateGetHtmlCodeByIdRequestMessageGenerated
    {
        protected EmailTemplateGetHtmlCodeByIdRequestMessage() : base()
        {
        }

        public EmailTemplateGetHtmlCodeByIdRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public EmailTemplateGetHtmlCodeByIdRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
