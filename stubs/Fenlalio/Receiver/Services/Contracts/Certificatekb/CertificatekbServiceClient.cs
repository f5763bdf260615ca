// Stand-in for the maker's framework: the client of the Certificatekb service.
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb
{
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;

    /// <summary>The client of <see cref="ICertificatekbService"/>; the endpoint comes from the configuration.</summary>
    public class CertificatekbServiceClient : ServiceClientBase<ICertificatekbService>, ICertificatekbService
    {
        public CertificatekbServiceClient()
        {
        }

        public CUDBusinessCertificateResponseMessage CUDBusinessCertificate(CUDBusinessCertificateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Receiver.Certificatekb.CUDBusinessCertificate", request);
                return Channel.Service.CUDBusinessCertificate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Receiver.Certificatekb.CUDBusinessCertificate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Receiver.Certificatekb.CUDBusinessCertificate", request);
            }
        }

        public DeleteRecognizedCertificateResponseMessage DeleteRecognizedCertificate(DeleteRecognizedCertificateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Receiver.Certificatekb.DeleteRecognizedCertificate", request);
                return Channel.Service.DeleteRecognizedCertificate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Receiver.Certificatekb.DeleteRecognizedCertificate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Receiver.Certificatekb.DeleteRecognizedCertificate", request);
            }
        }
    }
}
