// Stand-in for the product's own code: the response message InitPageRedirectionDetailModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The page redirection, the recurrences and scopes offered.</summary>
    [MessageContract]
    public class InitPageRedirectionDetailModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public PageRedirectionDataContract CurrentRedirection { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<RecurrenceTypeDataContract?> RecurrenceTypeEnumList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<RedirectionScopeTypeDataContract?> RedirectionScopeTypeEnumList { get; set; }
    }
}
