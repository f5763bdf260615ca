// Stand-in for the product's own code: the response message InitCompanyDisplayModelResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The initial data of the CompanyDisplay screen: the company, the description of its business category and its primary contact.</summary>
    [MessageContract]
    public class InitCompanyDisplayModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CompanyDataContract CompanyToDisplay { get; set; }

        [MessageBodyMember]
        public string BusinessCategoryDescription { get; set; }

        [MessageBodyMember]
        public AlneDex.Services.Community.Contracts.Users.UserDataContract PrimaryContactToDisplay { get; set; }
    }
}
