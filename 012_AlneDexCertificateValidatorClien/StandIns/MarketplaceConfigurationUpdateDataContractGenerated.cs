// Stand-in for the generated WCF client code: the data contract MarketplaceConfigurationUpdateDataContractGenerated, which the part's generated code names and no piece holds.
namespace AlneDex.CertificateValidator.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MarketplaceConfigurationUpdateDataContractGenerated", Namespace="http://www.alnedex.pt/community/Certificatekb")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MarketplaceConfigurationUpdate))]
    public partial class MarketplaceConfigurationUpdateDataContractGenerated : Entity
    {
    }
}
