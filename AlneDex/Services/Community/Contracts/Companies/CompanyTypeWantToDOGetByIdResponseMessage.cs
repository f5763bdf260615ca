// Stand-in for the product's own code: the response message CompanyTypeWantToDOGetByIdResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The CompanyTypeWantToDO read.</summary>
    [MessageContract]
    public class CompanyTypeWantToDOGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CompanyTypeWantToDODataContract QueryResult { get; set; }
    }
}
