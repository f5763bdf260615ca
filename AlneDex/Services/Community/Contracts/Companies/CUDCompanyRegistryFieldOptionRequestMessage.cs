// Stand-in for the product's own code: the request message CUDCompanyRegistryFieldOptionRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, updates and deletes CompanyRegistryFieldOption entities.</summary>
    [MessageContract]
    public class CUDCompanyRegistryFieldOptionRequestMessage : RequestMessageDataContract
    {
        public CUDCompanyRegistryFieldOptionRequestMessage()
        {
        }

        public CUDCompanyRegistryFieldOptionRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<CompanyRegistryFieldOptionCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyRegistryFieldOptionUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
