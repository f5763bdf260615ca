// Stand-in for the product's own code: the request message CompanyIndustrialClassificationGetByIdRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads one CompanyIndustrialClassification by its id.</summary>
    [MessageContract]
    public class CompanyIndustrialClassificationGetByIdRequestMessage : RequestMessageDataContract
    {
        public CompanyIndustrialClassificationGetByIdRequestMessage()
        {
        }

        public CompanyIndustrialClassificationGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
