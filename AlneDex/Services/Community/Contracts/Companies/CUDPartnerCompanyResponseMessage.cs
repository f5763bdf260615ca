// Stand-in for the product's own code: the response message CUDPartnerCompanyResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The PartnerCompany entities created and updated.</summary>
    [MessageContract]
    public class CUDPartnerCompanyResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<PartnerCompanyDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PartnerCompanyDataContract> UpdatedEntities { get; set; }
    }
}
