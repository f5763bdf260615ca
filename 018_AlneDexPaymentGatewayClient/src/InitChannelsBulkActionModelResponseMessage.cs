namespace AlneDex.PaymentGateway.Client {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitChannelsBulkActionModelResponseMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class InitChannelsBulkActionModelResponseMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public long[] ChannelsSelected;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=1)]
        public System.Nullable<bool> DisplayAdvancedParams;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=2)]
        public System.Nullable<int> EndIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=3)]
        public ChannelSearchQueryResultSet[] MatchingResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=4)]
        public System.Nullable<int> PageNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=5)]
        public PaymentChannelsDataContract[] PaymentChannelsList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=6)]
        public ChannelSearchQueryParameters SearchCriteria;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=7)]
        public System.Nullable<int> StartIndex;
        
        public InitChannelsBulkActionModelResponseMessage() {
        }
        
        public InitChannelsBulkActionModelResponseMessage(
                    long[] ChannelsSelected, 
                    System.Nullable<bool> DisplayAdvancedParams, 
                    System.Nullable<int> EndIndex, 
                    ChannelSearchQueryResultSet[] MatchingResult, 
                    System.Nullable<int> PageNumber, 
                    PaymentChannelsDataContract[] PaymentChannelsList, 
                    ChannelSearchQueryParameters SearchCriteria, 
                    System.Nullable<int> StartIndex) {
            this.ChannelsSelected = ChannelsSelected;
            this.DisplayAdvancedParams = DisplayAdvancedParams;
            this.EndIndex = EndIndex;
            this.MatchingResult = MatchingResult;
            this.PageNumber = PageNumber;
            this.PaymentChannelsList = PaymentChannelsList;
            this.SearchCriteria = SearchCriteria;
            this.StartIndex = StartIndex;
        }
    }
}
