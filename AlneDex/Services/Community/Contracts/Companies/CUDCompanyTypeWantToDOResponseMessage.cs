// Stand-in for the product's own code: the response message CUDCompanyTypeWantToDOResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The CompanyTypeWantToDO entities created and updated.</summary>
    [MessageContract]
    public class CUDCompanyTypeWantToDOResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeWantToDODataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeWantToDODataContract> UpdatedEntities { get; set; }
    }
}
