// Stand-in for the product's own code: what the responses of the Community users service's searches share, which no part ships:
// the rows of type TRow found, in the order and page asked. Each search's response message derives from it.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public abstract class SearchResponseMessage<TRow> : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<TRow> QueryResult { get; set; }
    }
}
