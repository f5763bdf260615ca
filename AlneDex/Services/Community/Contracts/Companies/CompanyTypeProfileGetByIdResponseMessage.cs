// Stand-in for the product's own code: the response message CompanyTypeProfileGetByIdResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The CompanyTypeProfile read.</summary>
    [MessageContract]
    public class CompanyTypeProfileGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CompanyTypeProfileDataContract QueryResult { get; set; }
    }
}
