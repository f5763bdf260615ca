// Stand-in for the product's own code: the response message InitPageRedirectionEditModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The page redirection, the recurrences and scopes offered and the period of the last active redirection.</summary>
    [MessageContract]
    public class InitPageRedirectionEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public PageRedirectionDataContract CurrentPageRedirection { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<RecurrenceTypeDataContract?> RecurrenceTypeEnumList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<RedirectionScopeTypeDataContract?> RedirectionScopeTypeEnumList { get; set; }

        [MessageBodyMember]
        public DateTime? LastActiveUntil { get; set; }

        [MessageBodyMember]
        public DateTime? LastActiveFrom { get; set; }
    }
}
