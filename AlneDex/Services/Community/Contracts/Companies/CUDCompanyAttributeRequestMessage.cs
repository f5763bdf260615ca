// Stand-in for the product's own code: the request message CUDCompanyAttributeRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, updates and deletes CompanyAttribute entities.</summary>
    [MessageContract]
    public class CUDCompanyAttributeRequestMessage : RequestMessageDataContract
    {
        public CUDCompanyAttributeRequestMessage()
        {
        }

        public CUDCompanyAttributeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<CompanyAttributeCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyAttributeUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
