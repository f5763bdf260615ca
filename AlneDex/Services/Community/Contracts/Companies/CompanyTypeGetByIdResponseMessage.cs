// Stand-in for the product's own code: the response message CompanyTypeGetByIdResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The CompanyType read.</summary>
    [MessageContract]
    public class CompanyTypeGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CompanyTypeDataContract QueryResult { get; set; }
    }
}
