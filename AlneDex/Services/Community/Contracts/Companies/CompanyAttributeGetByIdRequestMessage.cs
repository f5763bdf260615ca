// Stand-in for the product's own code: the request message CompanyAttributeGetByIdRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads one CompanyAttribute by its id.</summary>
    [MessageContract]
    public class CompanyAttributeGetByIdRequestMessage : RequestMessageDataContract
    {
        public CompanyAttributeGetByIdRequestMessage()
        {
        }

        public CompanyAttributeGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
