// Stand-in for the generated WCF client code: the message InitRecognizedCertificateEditModelRequestMessage, which the part's generated code names and no piece holds.
namespace AlneDex.CertificateValidator.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitRecognizedCertificateEditModelRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Certificatekb", IsWrapped=true)]
    public class InitRecognizedCertificateEditModelRequestMessage
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=0)]
        public AlneDex.CertificateValidator.Client.RequestMessageInfo Info;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=1)]
        public System.Nullable<long> RecognizedCertificateId;

        public InitRecognizedCertificateEditModelRequestMessage()
        {
        }
    }
}
