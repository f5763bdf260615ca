// Stand-in for the product's own code: the response message CompanyRegistryConfigSaveResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Whether the registry configuration was saved, why not, and the configuration as stored.</summary>
    [MessageContract]
    public class CompanyRegistryConfigSaveResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool Success { get; set; }

        [MessageBodyMember]
        public string ErrorMessage { get; set; }

        [MessageBodyMember]
        public CompanyRegistryConfigUpdateDataContract SavedConfig { get; set; }
    }
}
