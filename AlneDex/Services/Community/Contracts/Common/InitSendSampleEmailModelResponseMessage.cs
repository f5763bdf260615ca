// Stand-in for the product's own code: the response message InitSendSampleEmailModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitSendSampleEmailModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>
        /// Every member is nullable or a reference, so each can be absent from the reply; ItemId
        /// and TemplateId are long, and SendSampleType is a bare int with no enum behind it here.
        /// </summary>
        [MessageBodyMember]
        public string ParentModelKey { get; set; }

        [MessageBodyMember]
        public long? ItemId { get; set; }

        [MessageBodyMember]
        public int? SendSampleType { get; set; }

        [MessageBodyMember]
        public string LanguageCode { get; set; }

        /// <summary>
        /// EmailTo is a plain string; no address format is enforced here.
        /// </summary>
        [MessageBodyMember]
        public string EmailTo { get; set; }

        [MessageBodyMember]
        public long? TemplateId { get; set; }
    }
}
