// Stand-in for the product's own code: the request message PartnerCompanyGetByIdRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads one PartnerCompany by its id.</summary>
    [MessageContract]
    public class PartnerCompanyGetByIdRequestMessage : RequestMessageDataContract
    {
        public PartnerCompanyGetByIdRequestMessage()
        {
        }

        public PartnerCompanyGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
