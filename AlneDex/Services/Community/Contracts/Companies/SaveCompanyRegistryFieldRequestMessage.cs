// Stand-in for the product's own code: the request message SaveCompanyRegistryFieldRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Saves a registry field (the add fields dialog's new field).</summary>
    [MessageContract]
    public class SaveCompanyRegistryFieldRequestMessage : RequestMessageDataContract
    {
        public SaveCompanyRegistryFieldRequestMessage()
        {
        }

        public SaveCompanyRegistryFieldRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CompanyRegistryFieldDataContract CompanyRegistryField { get; set; }
    }
}
