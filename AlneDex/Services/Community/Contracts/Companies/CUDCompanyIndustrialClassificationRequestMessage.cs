// Stand-in for the product's own code: the request message CUDCompanyIndustrialClassificationRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, updates and deletes CompanyIndustrialClassification entities.</summary>
    [MessageContract]
    public class CUDCompanyIndustrialClassificationRequestMessage : RequestMessageDataContract
    {
        public CUDCompanyIndustrialClassificationRequestMessage()
        {
        }

        public CUDCompanyIndustrialClassificationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<CompanyIndustrialClassificationCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyIndustrialClassificationUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
