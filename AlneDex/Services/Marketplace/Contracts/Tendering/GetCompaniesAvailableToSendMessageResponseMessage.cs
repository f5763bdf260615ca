// Stand-in for the product's own code: the response message GetCompaniesAvailableToSendMessageResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The companies a procedure message can be sent to that the search finds.</summary>
    [MessageContract]
    public class GetCompaniesAvailableToSendMessageResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetCompaniesAvailableToSendMessageQueryResultSetDataContract> QueryResult { get; set; }
    }
}
