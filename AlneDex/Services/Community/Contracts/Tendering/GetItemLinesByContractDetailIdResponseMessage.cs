// Stand-in for the product's own code: the response message GetItemLinesByContractDetailIdResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The item lines of the contract execution plan.</summary>
    [MessageContract]
    public class GetItemLinesByContractDetailIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetItemLinesByContractDetailIdQueryResultSetDataContract> QueryResult { get; set; }
    }
}
