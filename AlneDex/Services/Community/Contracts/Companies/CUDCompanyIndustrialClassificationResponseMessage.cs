// Stand-in for the product's own code: the response message CUDCompanyIndustrialClassificationResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The CompanyIndustrialClassification entities created and updated.</summary>
    [MessageContract]
    public class CUDCompanyIndustrialClassificationResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyIndustrialClassificationDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyIndustrialClassificationDataContract> UpdatedEntities { get; set; }
    }
}
