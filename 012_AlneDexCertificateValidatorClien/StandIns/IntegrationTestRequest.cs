// Stand-in for the generated WCF client code: the message IntegrationTestRequest, which the part's generated code names and no piece holds.
namespace AlneDex.CertificateValidator.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IntegrationTest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class IntegrationTestRequest
    {
        public IntegrationTestRequest()
        {
        }
    }
}
