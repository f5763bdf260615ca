// Stand-in for the product's own code: the response message CompanyRegistryFieldOptionGetByIdResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The CompanyRegistryFieldOption read.</summary>
    [MessageContract]
    public class CompanyRegistryFieldOptionGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CompanyRegistryFieldOptionDataContract QueryResult { get; set; }
    }
}
