namespace AlneDex.Community.Tendering.Client {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetContractNoticeFullDataResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class GetContractNoticeFullDataResponseMessage
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public ProcedureBiddersRepliesList BiddersRepliesList;
        
        [MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public Categorization Category;
        
        [MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public ContractNotice Notice;
        
        public GetContractNoticeFullDataResponseMessage() {
        }
        
        public GetContractNoticeFullDataResponseMessage(ProcedureBiddersRepliesList BiddersRepliesList, Categorization Category, ContractNotice Notice) {
            this.BiddersRepliesList = BiddersRepliesList;
            this.Category = Category;
            this.Notice = Notice;
        }
    }
}
