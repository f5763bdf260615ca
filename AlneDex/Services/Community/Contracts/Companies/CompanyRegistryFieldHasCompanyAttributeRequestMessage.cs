// Stand-in for the product's own code: the request message CompanyRegistryFieldHasCompanyAttributeRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks whether a company holds a value of the registry field.</summary>
    [MessageContract]
    public class CompanyRegistryFieldHasCompanyAttributeRequestMessage : RequestMessageDataContract
    {
        public CompanyRegistryFieldHasCompanyAttributeRequestMessage()
        {
        }

        public CompanyRegistryFieldHasCompanyAttributeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long CompanyRegistryFieldId { get; set; }
    }
}
