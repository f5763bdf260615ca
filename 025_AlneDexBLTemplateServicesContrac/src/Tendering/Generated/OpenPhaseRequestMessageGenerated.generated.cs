namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AlneDex.BLTemplate.CodeGeneration", "18.19.0.17")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OpenPhaseRequestMessage", Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="OpenPhaseRequestMessage", WrapperNamespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422", IsWrapped=true)]
    public class OpenPhaseRequestMessageGenerated : ProcedureInboxBaseRequestMessage, System.Runtime.Serialization.IExtensibleDataObject {
        
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        
        private string _inboxState;
        
        private string _inboxPreviousState;
        
        private string _requestUniqueName;
        
        private string _assessmentDocUniqueName;
        
        private long _phaseId;
        
        private bool _processOpening;
        
        private string _approvalTaskComments;
        
        private System.Nullable<long> _relatedTaskId;
        
        private System.Nullable<bool> _withWorkflow;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        protected OpenPhaseRequestMessageGenerated() : 
                base() 
        {
        }
        
        public OpenPhaseRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) 
        {
        }
        
        public OpenPhaseRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) 
        {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep {
            get {
                return this._currentStep;
            }
            set {
                this._currentStep = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
        public string InboxState {
            get {
                return this._inboxState;
            }
            set {
                this._inboxState = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
        public string InboxPreviousState {
            get {
                return this._inboxPreviousState;
            }
            set {
                this._inboxPreviousState = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
        public string RequestUniqueName {
            get {
                return this._requestUniqueName;
            }
            set {
                this._requestUniqueName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
        public string AssessmentDocUniqueName {
            get {
                return this._assessmentDocUniqueName;
            }
            set {
                this._assessmentDocUniqueName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
        public long PhaseId {
            get {
                return this._phaseId;
            }
            set {
                this._phaseId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
        public bool ProcessOpening {
            get {
                return this._processOpening;
            }
            set {
                this._processOpening = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
        public string ApprovalTaskComments {
            get {
                return this._approvalTaskComments;
            }
            set {
                this._approvalTaskComments = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
        public System.Nullable<long> RelatedTaskId {
            get {
                return this._relatedTaskId;
            }
            set {
                this._relatedTaskId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
        public System.Nullable<bool> WithWorkflow {
            get {
                return this._withWorkflow;
            }
            set {
                this._withWorkflow = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
