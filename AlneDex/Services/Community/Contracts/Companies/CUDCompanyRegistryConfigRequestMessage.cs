// Stand-in for the product's own code: the request message CUDCompanyRegistryConfigRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, updates and deletes CompanyRegistryConfig entities.</summary>
    [MessageContract]
    public class CUDCompanyRegistryConfigRequestMessage : RequestMessageDataContract
    {
        public CUDCompanyRegistryConfigRequestMessage()
        {
        }

        public CUDCompanyRegistryConfigRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<CompanyRegistryConfigCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyRegistryConfigUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
