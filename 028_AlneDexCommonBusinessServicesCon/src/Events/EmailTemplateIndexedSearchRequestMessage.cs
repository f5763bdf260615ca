/*
 * Request message for the indexed email template search. It repeats the base class's three
 * constructors because C# does not inherit constructors, and each one passes its argument to the
 * base unchanged.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System.ServiceModel;

    [MessageContract()]
    public class EmailTemplateIndexedSearchRequestMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EmailTemplateIndexedSearchRequestMessageGenerated
    {
        protected EmailTemplateIndexedSearchRequestMessage() : base()
        {
        }

        public EmailTemplateIndexedSearchRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public EmailTemplateIndexedSearchRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
