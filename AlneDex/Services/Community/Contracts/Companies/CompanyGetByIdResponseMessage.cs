// Stand-in for the product's own code: the response message CompanyGetByIdResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The Company read.</summary>
    [MessageContract]
    public class CompanyGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CompanyDataContract QueryResult { get; set; }
    }
}
