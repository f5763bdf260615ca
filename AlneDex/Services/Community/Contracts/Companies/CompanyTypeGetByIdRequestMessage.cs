// Stand-in for the product's own code: the request message CompanyTypeGetByIdRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads one CompanyType by its id.</summary>
    [MessageContract]
    public class CompanyTypeGetByIdRequestMessage : RequestMessageDataContract
    {
        public CompanyTypeGetByIdRequestMessage()
        {
        }

        public CompanyTypeGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
