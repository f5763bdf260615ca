// Stand-in for the product's own code: the response message GetProcedureInterestedListToPublishItemsResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A chunk of the items of a procedure's interested list to publish.</summary>
    [MessageContract]
    public class GetProcedureInterestedListToPublishItemsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> QueryResult { get; set; }
    }
}
