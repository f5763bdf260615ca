// Stand-in for the product's own code: the response message RepliesListGetInboxEnvelopesResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The replies of the request.</summary>
    [MessageContract]
    public class RepliesListGetInboxEnvelopesResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<RepliesListGetInboxEnvelopesQueryResultSetDataContract> QueryResult { get; set; }
    }
}
