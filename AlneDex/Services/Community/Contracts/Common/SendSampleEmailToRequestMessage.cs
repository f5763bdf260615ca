// Stand-in for the product's own code: the request message SendSampleEmailToRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// A WCF message contract for one sample-mail send; each property is its own body member, so
    /// any property a caller leaves unset is sent as null.
    /// </summary>
    [MessageContract]
    public class SendSampleEmailToRequestMessage : RequestMessageDataContract
    {
        public SendSampleEmailToRequestMessage()
        {
        }

        /// <summary>
        /// Hands reqCaller to the base RequestMessageDataContract constructor, while the empty
        /// constructor leaves it unset.
        /// </summary>
        public SendSampleEmailToRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? ItemId { get; set; }

        /// <summary>
        /// A nullable number, and this contract names none of its values.
        /// </summary>
        [MessageBodyMember]
        public int? SendSampleType { get; set; }

        [MessageBodyMember]
        public string LanguageCode { get; set; }

        [MessageBodyMember]
        public string SendTo { get; set; }

        [MessageBodyMember]
        public string HtmlCode { get; set; }

        [MessageBodyMember]
        public string TitleHtmlCode { get; set; }

        [MessageBodyMember]
        public long? TemplateId { get; set; }

        /// <summary>
        /// Style strings sent with the two HTML fields, or null if the caller sets none.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<string> CssStyle { get; set; }
    }
}
