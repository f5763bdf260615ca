// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByNameResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Businessunits
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the search of a company's business units by name.</summary>
    [MessageContract]
    public class GetBusinessUnitsByNameResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetBusinessUnitsByNameQueryResultSetDataContract> QueryResult { get; set; }
    }
}
