// Stand-in for the product's own code: the response message CUDCompanyResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The Company entities created and updated.</summary>
    [MessageContract]
    public class CUDCompanyResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyDataContract> UpdatedEntities { get; set; }
    }
}
