// Stand-in for the product's own code: the response message SaveCompanyRegistryFieldResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Whether the registry field was saved, and the field as stored.</summary>
    [MessageContract]
    public class SaveCompanyRegistryFieldResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool Success { get; set; }

        [MessageBodyMember]
        public CompanyRegistryFieldUpdateDataContract CompanyRegistryFieldSave { get; set; }
    }
}
