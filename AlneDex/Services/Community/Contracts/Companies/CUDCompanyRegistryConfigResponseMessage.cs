// Stand-in for the product's own code: the response message CUDCompanyRegistryConfigResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The CompanyRegistryConfig entities created and updated.</summary>
    [MessageContract]
    public class CUDCompanyRegistryConfigResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyRegistryConfigDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyRegistryConfigDataContract> UpdatedEntities { get; set; }
    }
}
