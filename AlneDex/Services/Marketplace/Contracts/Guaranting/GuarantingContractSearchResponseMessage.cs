// Stand-in for the product's own code: the response message GuarantingContractSearchResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Guaranting
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GuarantingContractSearchResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The page of guaranting contracts found, and whether more follow.</summary>
        [MessageBodyMember]
        public CustomListDataContract<GuarantingContractSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
