// Stand-in for the product's own code: the request message CUDCompanyTypeProfileRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, updates and deletes CompanyTypeProfile entities.</summary>
    [MessageContract]
    public class CUDCompanyTypeProfileRequestMessage : RequestMessageDataContract
    {
        public CUDCompanyTypeProfileRequestMessage()
        {
        }

        public CUDCompanyTypeProfileRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeProfileCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeProfileUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
