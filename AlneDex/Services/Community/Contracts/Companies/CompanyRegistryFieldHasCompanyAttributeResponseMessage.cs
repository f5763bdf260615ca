// Stand-in for the product's own code: the response message CompanyRegistryFieldHasCompanyAttributeResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Whether a company holds a value of the registry field.</summary>
    [MessageContract]
    public class CompanyRegistryFieldHasCompanyAttributeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CompanyRegistryFieldHasCompanyAttributeQueryResultSetDataContract QueryResult { get; set; }
    }
}
