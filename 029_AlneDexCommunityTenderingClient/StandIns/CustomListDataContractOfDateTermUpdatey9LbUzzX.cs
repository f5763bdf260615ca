// Stand-in for the generated WCF client code: the data contract CustomListDataContractOfDateTermUpdatey9LbUzzX, which the part's generated code names and no piece holds.
namespace AlneDex.Community.Tendering.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomListDataContractOfDateTermUpdatey9LbUzzX", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public partial class CustomListDataContractOfDateTermUpdatey9LbUzzX : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasMoreEntities { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTermUpdate[] Items { get; set; }
    }
}
