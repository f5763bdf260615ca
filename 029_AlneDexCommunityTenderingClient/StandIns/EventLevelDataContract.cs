// Stand-in for the generated WCF client code: the enum EventLevelDataContract, which the part's generated code names and no piece holds; no caller names a value.
namespace AlneDex.Community.Tendering.Client
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EventLevelDataContract", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum EventLevelDataContract : int
    {
    }
}
