// Stand-in for the product's own code: the response message PartnerCompanyGetByIdResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The PartnerCompany read.</summary>
    [MessageContract]
    public class PartnerCompanyGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public PartnerCompanyDataContract QueryResult { get; set; }
    }
}
