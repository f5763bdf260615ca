// Stand-in for the product's own code: the response message GetUserTaskByObjectKeyResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The user tasks found.</summary>
    [MessageContract]
    public class GetUserTaskByObjectKeyResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetUserTaskByObjectKeyQueryResultSetDataContract> QueryResult { get; set; }
    }
}
