// Stand-in for the generated WCF client code: the message PreValidateCertificateResponseMessage, which the part's generated code names and no piece holds.
namespace AlneDex.CertificateValidator.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PreValidateCertificateResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Certificatekb", IsWrapped=true)]
    public class PreValidateCertificateResponseMessage
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Certificatekb", Order=0)]
        public AlneDex.CertificateValidator.Client.BusinessCertificate Certificate;

        public PreValidateCertificateResponseMessage()
        {
        }
    }
}
