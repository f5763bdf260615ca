// Stand-in for the product's own code: the request message CUDPartnerCompanyRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, updates and deletes PartnerCompany entities.</summary>
    [MessageContract]
    public class CUDPartnerCompanyRequestMessage : RequestMessageDataContract
    {
        public CUDPartnerCompanyRequestMessage()
        {
        }

        public CUDPartnerCompanyRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<PartnerCompanyCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PartnerCompanyUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
