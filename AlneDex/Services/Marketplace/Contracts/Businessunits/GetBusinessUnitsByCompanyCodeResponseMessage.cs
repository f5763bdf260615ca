// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Businessunits
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A page of a company's business units.</summary>
    [MessageContract]
    public class GetBusinessUnitsByCompanyCodeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> QueryResult { get; set; }
    }
}
