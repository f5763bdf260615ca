// Stand-in for the generated WCF client code: the message IntegrationTestResponse, which the part's generated code names and no piece holds.
namespace AlneDex.CertificateValidator.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IntegrationTestResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class IntegrationTestResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public AlneDex.CertificateValidator.Client.IntegrationTestResultDataContractCollection IntegrationTestResult;

        public IntegrationTestResponse()
        {
        }
    }
}
