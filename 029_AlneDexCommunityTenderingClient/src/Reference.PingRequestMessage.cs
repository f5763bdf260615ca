namespace AlneDex.Community.Tendering.Client {
    using System.Diagnostics;
    using System.ComponentModel;
    using System.ServiceModel;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PingRequestMessage", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PingRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Nullable<int> BESleep;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Nullable<int> DBSleep;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Nullable<bool> GoToDB;
        
        public PingRequestMessage() {
        }
        
        public PingRequestMessage(System.Nullable<int> BESleep, System.Nullable<int> DBSleep, System.Nullable<bool> GoToDB) {
            this.BESleep = BESleep;
            this.DBSleep = DBSleep;
            this.GoToDB = GoToDB;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PingWithError", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PingWithErrorRequest {
        
        public PingWithErrorRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IntegrationTestResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class IntegrationTestResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public AlneDex.Community.Tendering.Client.IntegrationTestResultDataContractCollection IntegrationTestResult;
        
        public IntegrationTestResponse() {
        }
        
        public IntegrationTestResponse(AlneDex.Community.Tendering.Client.IntegrationTestResultDataContractCollection IntegrationTestResult) {
            this.IntegrationTestResult = IntegrationTestResult;
        }
    }
}
