// Stand-in for the product's own code: the request message CUDCompanyTypeWantToDORequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, updates and deletes CompanyTypeWantToDO entities.</summary>
    [MessageContract]
    public class CUDCompanyTypeWantToDORequestMessage : RequestMessageDataContract
    {
        public CUDCompanyTypeWantToDORequestMessage()
        {
        }

        public CUDCompanyTypeWantToDORequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeWantToDOCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeWantToDOUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
