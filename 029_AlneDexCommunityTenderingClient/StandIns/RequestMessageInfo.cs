// Stand-in for the generated WCF client code: the data contract RequestMessageInfo (the context of a request), which the part's generated code names and no piece holds.
namespace AlneDex.Community.Tendering.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestMessageInfo", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public partial class RequestMessageInfo : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }

        /// <summary>The application the request comes from (logging).</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ApplicationNamesEnum ApplicationName { get; set; }

        /// <summary>The company the request is made for.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyCode { get; set; }

        /// <summary>The user who makes the request.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserCode { get; set; }
    }
}
