// Stand-in for the maker's framework: the client of the Certificatekb service.
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ICertificatekbService"/>; the endpoint comes from the configuration.</summary>
    public class CertificatekbServiceClient : ServiceClientBase<ICertificatekbService>, ICertificatekbService
    {
        public CertificatekbServiceClient()
        {
        }
    }
}
