using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ServiceModel;
using System;
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    [GeneratedCode("SOACodeGeneration", "1.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperNamespace=Namespaces.ServiceContractV2)]
    public partial class InitContractExecutionPlanEditByPercentageModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        private ContractExecutionPlanDataContract _currentPlan;
        
        private DateTime? _expectedDeliveryDate;
        
        private DateTime? _realDeliveryDate;
        
        private decimal? _expectedPercentage;
        
        private decimal? _realPercentage;
        
        private string _contractModelKey;
        
        private string _supplierCompanyCode;
        
        private string _reference;
        
        private string _description;
        
        private string _contractUniqueIdentitifier;
        
        private bool? _editAvailable;
        
        private bool? _editVisible;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public ContractExecutionPlanDataContract CurrentPlan {
            get {
                return this._currentPlan;
            }
            set {
                this._currentPlan = value;
            }
        }
        
        [MessageBodyMember()]
        public DateTime? ExpectedDeliveryDate {
            get {
                return this._expectedDeliveryDate;
            }
            set {
                this._expectedDeliveryDate = value;
            }
        }
        
        [MessageBodyMember()]
        public DateTime? RealDeliveryDate {
            get {
                return this._realDeliveryDate;
            }
            set {
                this._realDeliveryDate = value;
            }
        }
        
        [MessageBodyMember()]
        public decimal? ExpectedPercentage {
            get {
                return this._expectedPercentage;
            }
            set {
                this._expectedPercentage = value;
            }
        }
        
        [MessageBodyMember()]
        public decimal? RealPercentage {
            get {
                return this._realPercentage;
            }
            set {
                this._realPercentage = value;
            }
        }
        
        [MessageBodyMember()]
        public string ContractModelKey {
            get {
                return this._contractModelKey;
            }
            set {
                this._contractModelKey = value;
            }
        }
        
        [MessageBodyMember()]
        public string SupplierCompanyCode {
            get {
                return this._supplierCompanyCode;
            }
            set {
                this._supplierCompanyCode = value;
            }
        }
        
        [MessageBodyMember()]
        public string Reference {
            get {
                return this._reference;
            }
            set {
                this._reference = value;
            }
        }
        
        [MessageBodyMember()]
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        [MessageBodyMember()]
        public string ContractUniqueIdentitifier {
            get {
                return this._contractUniqueIdentitifier;
            }
            set {
                this._contractUniqueIdentitifier = value;
            }
        }
        
        [MessageBodyMember()]
        public bool? EditAvailable {
            get {
                return this._editAvailable;
            }
            set {
                this._editAvailable = value;
            }
        }
        
        [MessageBodyMember()]
        public bool? EditVisible {
            get {
                return this._editVisible;
            }
            set {
                this._editVisible = value;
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
