// Stand-in for the product's own code: the request message CUDCompanyTypeScopeRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, updates and deletes CompanyTypeScope entities.</summary>
    [MessageContract]
    public class CUDCompanyTypeScopeRequestMessage : RequestMessageDataContract
    {
        public CUDCompanyTypeScopeRequestMessage()
        {
        }

        public CUDCompanyTypeScopeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeScopeCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeScopeUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
