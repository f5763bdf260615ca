// Stand-in for the product's own code: the response message FenlalioTrustByCompanyCodesResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The trust seal of each company found, by its code.</summary>
    [MessageContract]
    public class FenlalioTrustByCompanyCodesResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<FenlalioTrustByCompanyCodesQueryResultSetDataContract> QueryResult { get; set; }
    }
}
