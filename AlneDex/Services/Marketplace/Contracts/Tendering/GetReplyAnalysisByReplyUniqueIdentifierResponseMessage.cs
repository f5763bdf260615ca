// Stand-in for the product's own code: the response message GetReplyAnalysisByReplyUniqueIdentifierResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The analysis of the reply (none while it is not created).</summary>
    [MessageContract]
    public class GetReplyAnalysisByReplyUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public GetReplyAnalysisByReplyUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }
}
