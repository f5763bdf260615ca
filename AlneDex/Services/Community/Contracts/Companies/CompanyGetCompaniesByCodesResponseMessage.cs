// Stand-in for the product's own code: the response message CompanyGetCompaniesByCodesResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CompanyGetCompaniesByCodesResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The companies found (codes that none has are left out).</summary>
        [MessageBodyMember]
        public CustomListDataContract<CompanyDataContract> QueryResult { get; set; }
    }
}
