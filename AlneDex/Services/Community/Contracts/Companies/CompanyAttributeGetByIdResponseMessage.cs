// Stand-in for the product's own code: the response message CompanyAttributeGetByIdResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The CompanyAttribute read.</summary>
    [MessageContract]
    public class CompanyAttributeGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CompanyAttributeDataContract QueryResult { get; set; }
    }
}
