// Stand-in for the product's own code: the response message GetPublishedProcedureInterestedListItemsResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The rows of the published interested list in the span asked.</summary>
    [MessageContract]
    public class GetPublishedProcedureInterestedListItemsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetPublishedProcedureInterestedListItemsQueryResultSetDataContract> QueryResult { get; set; }
    }
}
