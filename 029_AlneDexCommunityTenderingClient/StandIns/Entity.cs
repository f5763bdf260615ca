// Stand-in for the generated WCF client code: Entity, the client's copy of the framework's EntityDataContract, joined to it.
namespace AlneDex.Community.Tendering.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Entity", Namespace="http://www.alnedex.pt/commonLibrary/soa")]
    public partial class Entity : Fenlalio.CommonLibrary.SOA.EntityDataContract
    {
    }
}
