// Stand-in for the product's own code: the request message GetAccountCompanyCodeByOwnerCompanyCodeRequestMessage of the Marketplace customer management service, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Crm
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks for the account companies (contracting companies) of an owner company.</summary>
    [MessageContract]
    public class GetAccountCompanyCodeByOwnerCompanyCodeRequestMessage : RequestMessageDataContract
    {
        public GetAccountCompanyCodeByOwnerCompanyCodeRequestMessage()
        {
        }

        public GetAccountCompanyCodeByOwnerCompanyCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string OwnerCompanyCode { get; set; }
    }
}
