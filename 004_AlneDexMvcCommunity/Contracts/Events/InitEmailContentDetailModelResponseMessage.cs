// Stand-in for the product's own code: the response message InitEmailContentDetailModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// This file imports no CommonBusiness namespace, so those types are written with full names;
    /// each MessageBodyMember is a separate body element named after its property.
    /// </summary>
    [MessageContract]
    public class InitEmailContentDetailModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentDataContract CurrentEmailContent { get; set; }

        [MessageBodyMember]
        public AlneDex.CommonBusiness.Services.Contracts.Events.EmailTemplateDataContract RelatedTemplate { get; set; }

        /// <summary>
        /// Spelled EventSuscriptionList; the property name is the element name, so both sides must
        /// use it as written.
        /// </summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionDataContract> EventSuscriptionList { get; set; }

        [MessageBodyMember]
        public int? SendEmailType { get; set; }
    }
}
