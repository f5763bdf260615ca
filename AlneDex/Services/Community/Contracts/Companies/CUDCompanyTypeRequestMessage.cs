// Stand-in for the product's own code: the request message CUDCompanyTypeRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Deletes CompanyType entities (the bulk action's delete).</summary>
    [MessageContract]
    public class CUDCompanyTypeRequestMessage : RequestMessageDataContract
    {
        public CUDCompanyTypeRequestMessage()
        {
        }

        public CUDCompanyTypeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeUpdateDataContract> EntitiesToUpdate { get; set; }
    }
}
