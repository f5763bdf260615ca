// Stand-in for the product's own code: the request message FenlalioTrustByCompanyCodesRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks the trust seal of companies by their codes.</summary>
    [MessageContract]
    public class FenlalioTrustByCompanyCodesRequestMessage : RequestMessageDataContract
    {
        public FenlalioTrustByCompanyCodesRequestMessage()
        {
        }

        public FenlalioTrustByCompanyCodesRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public FenlalioTrustByCompanyCodesQueryParametersDataContract QueryParameters { get; set; }
    }
}
