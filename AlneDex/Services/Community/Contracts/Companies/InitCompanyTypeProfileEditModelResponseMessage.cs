// Stand-in for the product's own code: the response message InitCompanyTypeProfileEditModelResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>The initial data of the CompanyTypeProfileEdit screen.</summary>
    [MessageContract]
    public class InitCompanyTypeProfileEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CompanyTypeProfileDataContract CurrentProfile { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<BaseStateDataContract> States { get; set; }
    }
}
