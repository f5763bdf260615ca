// Stand-in for the generated WCF client code: the message PreValidateCertificateRequestMessage, which the part's generated code names and no piece holds.
namespace AlneDex.CertificateValidator.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PreValidateCertificateRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Certificatekb", IsWrapped=true)]
    public class PreValidateCertificateRequestMessage
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=0)]
        public byte[] CertificateData;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=1)]
        public AlneDex.CertificateValidator.Client.RequestMessageInfo Info;

        public PreValidateCertificateRequestMessage()
        {
        }
    }
}
