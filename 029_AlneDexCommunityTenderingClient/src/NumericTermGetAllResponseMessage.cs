namespace AlneDex.Community.Tendering.Client {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="NumericTermGetAllResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class NumericTermGetAllResponseMessage
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public CustomListDataContractOfNumericTermy9LbUzzX QueryResult;
        
        public NumericTermGetAllResponseMessage() {
        }
        
        public NumericTermGetAllResponseMessage(CustomListDataContractOfNumericTermy9LbUzzX QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
}
