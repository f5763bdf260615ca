// Stand-in for the product's own code: the response message CompanyTypeScopeGetByIdResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The CompanyTypeScope read.</summary>
    [MessageContract]
    public class CompanyTypeScopeGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CompanyTypeScopeDataContract QueryResult { get; set; }
    }
}
