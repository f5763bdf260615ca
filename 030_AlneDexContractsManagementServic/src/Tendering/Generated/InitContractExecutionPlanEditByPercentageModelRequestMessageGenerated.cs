using Fenlalio.CommonLibrary.SOA;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ServiceModel;
using System;
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    [GeneratedCode("SOACodeGeneration", "1.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperNamespace=Namespaces.ServiceContractV2)]
    public partial class InitContractExecutionPlanEditByPercentageModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        private long? _planId;
        
        private string _planIdentifier;
        
        private bool? _fromSalesContract;
        
        private string _controllerInitActionName;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        protected InitContractExecutionPlanEditByPercentageModelRequestMessageGenerated() {
        }

        public InitContractExecutionPlanEditByPercentageModelRequestMessageGenerated(IRequestCaller reqCaller)
                : 
                    base(reqCaller) {
        }

        public InitContractExecutionPlanEditByPercentageModelRequestMessageGenerated(RequestMessageInfo reqInfo)
                : 
                    base(reqInfo) {
        }

        [MessageBodyMember()]
        public long? PlanId {
            get {
                return _planId;
            }
            set {
                _planId = value;
            }
        }

        [MessageBodyMember()]
        public string PlanIdentifier {
            get {
                return _planIdentifier;
            }
            set {
                _planIdentifier = value;
            }
        }

        [MessageBodyMember()]
        public bool? FromSalesContract {
            get {
                return _fromSalesContract;
            }
            set {
                _fromSalesContract = value;
            }
        }

        [MessageBodyMember()]
        public string ControllerInitActionName {
            get {
                return _controllerInitActionName;
            }
            set {
                _controllerInitActionName = value;
            }
        }
        
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
