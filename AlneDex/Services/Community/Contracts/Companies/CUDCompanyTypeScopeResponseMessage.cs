// Stand-in for the product's own code: the response message CUDCompanyTypeScopeResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The CompanyTypeScope entities created and updated.</summary>
    [MessageContract]
    public class CUDCompanyTypeScopeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeScopeDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeScopeDataContract> UpdatedEntities { get; set; }
    }
}
