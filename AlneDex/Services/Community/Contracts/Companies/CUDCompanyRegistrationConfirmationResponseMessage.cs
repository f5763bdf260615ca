// Stand-in for the product's own code: the response message CUDCompanyRegistrationConfirmationResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The CompanyRegistrationConfirmation entities created and updated.</summary>
    [MessageContract]
    public class CUDCompanyRegistrationConfirmationResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyRegistrationConfirmationDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyRegistrationConfirmationDataContract> UpdatedEntities { get; set; }
    }
}
