// Stand-in for the maker's framework: the client of the Signaturedetail service.
namespace Fenlalio.CommonLibrary.Services.Contracts.Signaturedetail
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ISignaturedetailService"/>; the endpoint comes from the configuration.</summary>
    public class SignaturedetailServiceClient : ServiceClientBase<ISignaturedetailService>, ISignaturedetailService
    {
        public SignaturedetailServiceClient()
        {
        }
    }
}
