// Stand-in for the product's own code: the client of the Community Certificatekb service.
namespace AlneDex.Services.Community.Contracts.Certificatekb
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
