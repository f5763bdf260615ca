// Stand-in for the product's own code: the request message CompanyTypeScopeGetByIdRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads one CompanyTypeScope by its id.</summary>
    [MessageContract]
    public class CompanyTypeScopeGetByIdRequestMessage : RequestMessageDataContract
    {
        public CompanyTypeScopeGetByIdRequestMessage()
        {
        }

        public CompanyTypeScopeGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
