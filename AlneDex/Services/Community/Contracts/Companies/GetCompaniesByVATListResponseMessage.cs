// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Community.Contracts.Companies.GetCompaniesByVATListResponseMessage.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The companies found for the VAT numbers asked.</summary>
    [MessageContract]
    public class GetCompaniesByVATListResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyDataContract> QueryResult { get; set; }
    }
}
