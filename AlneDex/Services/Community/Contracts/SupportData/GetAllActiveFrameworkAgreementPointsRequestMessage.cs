// Stand-in for the product's own code: the request message GetAllActiveFrameworkAgreementPointsRequestMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the active framework agreement point items.</summary>
    [MessageContract]
    public class GetAllActiveFrameworkAgreementPointsRequestMessage : RequestMessageDataContract
    {
        public GetAllActiveFrameworkAgreementPointsRequestMessage()
        {
        }

        public GetAllActiveFrameworkAgreementPointsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
