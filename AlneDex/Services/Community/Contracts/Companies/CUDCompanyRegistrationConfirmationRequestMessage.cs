// Stand-in for the product's own code: the request message CUDCompanyRegistrationConfirmationRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, updates and deletes CompanyRegistrationConfirmation entities.</summary>
    [MessageContract]
    public class CUDCompanyRegistrationConfirmationRequestMessage : RequestMessageDataContract
    {
        public CUDCompanyRegistrationConfirmationRequestMessage()
        {
        }

        public CUDCompanyRegistrationConfirmationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<CompanyRegistrationConfirmationCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyRegistrationConfirmationUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
