// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.GetReplyAnalysisByPublicOperationResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the reply analyses of a public operation operation.</summary>
    [MessageContract]
    public class GetReplyAnalysisByPublicOperationResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetReplyAnalysisByPublicOperationQueryResultSetDataContract> QueryResult { get; set; }
    }
}
