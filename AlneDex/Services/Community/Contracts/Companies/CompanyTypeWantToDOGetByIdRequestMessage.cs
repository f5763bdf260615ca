// Stand-in for the product's own code: the request message CompanyTypeWantToDOGetByIdRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads one CompanyTypeWantToDO by its id.</summary>
    [MessageContract]
    public class CompanyTypeWantToDOGetByIdRequestMessage : RequestMessageDataContract
    {
        public CompanyTypeWantToDOGetByIdRequestMessage()
        {
        }

        public CompanyTypeWantToDOGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
