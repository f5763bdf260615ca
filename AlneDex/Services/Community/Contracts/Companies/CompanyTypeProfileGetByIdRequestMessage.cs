// Stand-in for the product's own code: the request message CompanyTypeProfileGetByIdRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads one CompanyTypeProfile by its id.</summary>
    [MessageContract]
    public class CompanyTypeProfileGetByIdRequestMessage : RequestMessageDataContract
    {
        public CompanyTypeProfileGetByIdRequestMessage()
        {
        }

        public CompanyTypeProfileGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
