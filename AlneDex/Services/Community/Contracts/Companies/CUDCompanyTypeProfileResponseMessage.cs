// Stand-in for the product's own code: the response message CUDCompanyTypeProfileResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The CompanyTypeProfile entities created and updated.</summary>
    [MessageContract]
    public class CUDCompanyTypeProfileResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeProfileDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeProfileDataContract> UpdatedEntities { get; set; }
    }
}
