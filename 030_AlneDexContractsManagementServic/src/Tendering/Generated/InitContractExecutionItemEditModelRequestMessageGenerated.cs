using Fenlalio.CommonLibrary.SOA;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ServiceModel;
using System;
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    [GeneratedCode("SOACodeGeneration", "1.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperNamespace=Namespaces.ServiceContractV2)]
    public partial class InitContractExecutionItemEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        private long? _planId;
        
        private string _referenceParentLine;
        
        private long? _dataContainerId;
        
        private string _controllerInitActionName;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        protected InitContractExecutionItemEditModelRequestMessageGenerated() {
        }

        public InitContractExecutionItemEditModelRequestMessageGenerated(IRequestCaller reqCaller)
                : 
                    base(reqCaller) {
        }

        public InitContractExecutionItemEditModelRequestMessageGenerated(RequestMessageInfo reqInfo)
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
        public string ReferenceParentLine {
            get {
                return _referenceParentLine;
            }
            set {
                _referenceParentLine = value;
            }
        }

        [MessageBodyMember()]
        public long? DataContainerId {
            get {
                return _dataContainerId;
            }
            set {
                _dataContainerId = value;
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
