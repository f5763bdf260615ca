// Stand-in for the product's own code: the response message CompanyIndustrialClassificationGetByIdResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The CompanyIndustrialClassification read.</summary>
    [MessageContract]
    public class CompanyIndustrialClassificationGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CompanyIndustrialClassificationDataContract QueryResult { get; set; }
    }
}
