// Stand-in for the product's own code: the response message CUDCompanyRegistryFieldOptionResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The CompanyRegistryFieldOption entities created and updated.</summary>
    [MessageContract]
    public class CUDCompanyRegistryFieldOptionResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyRegistryFieldOptionDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyRegistryFieldOptionDataContract> UpdatedEntities { get; set; }
    }
}
