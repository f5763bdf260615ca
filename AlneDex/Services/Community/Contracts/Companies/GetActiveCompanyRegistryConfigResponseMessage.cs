// Stand-in for the product's own code: the response message GetActiveCompanyRegistryConfigResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Answers the active registry configuration of a portal for buyers or suppliers (the companies management's Excel import configuration).</summary>
    [MessageContract]
    public class GetActiveCompanyRegistryConfigResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CompanyRegistryConfigDataContract QueryResult { get; set; }
    }
}
