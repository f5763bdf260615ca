// Stand-in for the product's own code: the request message GetAllActiveFrameworkAgreementPillarsRequestMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the active framework agreement pillar items.</summary>
    [MessageContract]
    public class GetAllActiveFrameworkAgreementPillarsRequestMessage : RequestMessageDataContract
    {
        public GetAllActiveFrameworkAgreementPillarsRequestMessage()
        {
        }

        public GetAllActiveFrameworkAgreementPillarsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
