// Stand-in for the product's own code: the response message CUDCompanyAttributeResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The CompanyAttribute entities created and updated.</summary>
    [MessageContract]
    public class CUDCompanyAttributeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyAttributeDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyAttributeDataContract> UpdatedEntities { get; set; }
    }
}
