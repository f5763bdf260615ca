namespace AlneDex.Community.Tendering.Client {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PublishAmendmentRequestMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    public partial class PublishAmendmentRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public string AmendmentDispatchText;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=1)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=2)]
        public string NewQuestionnaire;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=3)]
        public string ProcedureRequestUniqueIdentifier;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=4)]
        public FenlalioReceipt Receipt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=5)]
        public string RequestAmendment;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=6)]
        public string RequestAmendmentUniqueIdentifier;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=7)]
        public ContractNotice UpdatedContractNotice;
        
        public PublishAmendmentRequestMessage() {
        }
        
        public PublishAmendmentRequestMessage(string AmendmentDispatchText, RequestMessageInfo Info, string NewQuestionnaire, string ProcedureRequestUniqueIdentifier, FenlalioReceipt Receipt, string RequestAmendment, string RequestAmendmentUniqueIdentifier, ContractNotice UpdatedContractNotice) {
            this.AmendmentDispatchText = AmendmentDispatchText;
            this.Info = Info;
            this.NewQuestionnaire = NewQuestionnaire;
            this.ProcedureRequestUniqueIdentifier = ProcedureRequestUniqueIdentifier;
            this.Receipt = Receipt;
            this.RequestAmendment = RequestAmendment;
            this.RequestAmendmentUniqueIdentifier = RequestAmendmentUniqueIdentifier;
            this.UpdatedContractNotice = UpdatedContractNotice;
        }
    }
}
