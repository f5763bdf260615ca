using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ServiceModel;
using System;
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    [GeneratedCode("SOACodeGeneration", "1.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperNamespace=Namespaces.ServiceContractV2)]
    public partial class InitContractExecutionItemEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        private CustomListDataContract<GetBusinessItemLinesByProcurementContractIdQueryResultSetDataContract> _allBusinessItemLines;
        
        private GetBusinessItemLinesByProcurementContractIdQueryResultSetDataContract _selectedBusinessItemLine;
        
        private long? _selectedBusinessItemLineId;
        
        private decimal? _quantityToReceive;
        
        private decimal? _quantityReceived;
        
        private DataSheetTypeDataContract? _dataSheetType;
        
        private DataSheetDocumentTypeDataContract? _documentType;
        
        private long? _dataSheetId;
        
        private string _dataSheetIdentifier;
        
        private long? _dataContainerId;
        
        private DateTime? _expectedDeliveryDate;
        
        private string _contractModelKey;
        
        private string _filterIds;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public CustomListDataContract<GetBusinessItemLinesByProcurementContractIdQueryResultSetDataContract> AllBusinessItemLines {
            get {
                return this._allBusinessItemLines;
            }
            set {
                this._allBusinessItemLines = value;
            }
        }
        
        [MessageBodyMember()]
        public GetBusinessItemLinesByProcurementContractIdQueryResultSetDataContract SelectedBusinessItemLine {
            get {
                return this._selectedBusinessItemLine;
            }
            set {
                this._selectedBusinessItemLine = value;
            }
        }
        
        [MessageBodyMember()]
        public long? SelectedBusinessItemLineId {
            get {
                return this._selectedBusinessItemLineId;
            }
            set {
                this._selectedBusinessItemLineId = value;
            }
        }
        
        [MessageBodyMember()]
        public decimal? QuantityToReceive {
            get {
                return this._quantityToReceive;
            }
            set {
                this._quantityToReceive = value;
            }
        }
        
        [MessageBodyMember()]
        public decimal? QuantityReceived {
            get {
                return this._quantityReceived;
            }
            set {
                this._quantityReceived = value;
            }
        }
        
        [MessageBodyMember()]
        public DataSheetTypeDataContract? DataSheetType {
            get {
                return this._dataSheetType;
            }
            set {
                this._dataSheetType = value;
            }
        }
        
        [MessageBodyMember()]
        public DataSheetDocumentTypeDataContract? DocumentType {
            get {
                return this._documentType;
            }
            set {
                this._documentType = value;
            }
        }
        
        [MessageBodyMember()]
        public long? DataSheetId {
            get {
                return this._dataSheetId;
            }
            set {
                this._dataSheetId = value;
            }
        }
        
        [MessageBodyMember()]
        public string DataSheetIdentifier {
            get {
                return this._dataSheetIdentifier;
            }
            set {
                this._dataSheetIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public long? DataContainerId {
            get {
                return this._dataContainerId;
            }
            set {
                this._dataContainerId = value;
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
        public string ContractModelKey {
            get {
                return this._contractModelKey;
            }
            set {
                this._contractModelKey = value;
            }
        }
        
        [MessageBodyMember()]
        public string FilterIds {
            get {
                return this._filterIds;
            }
            set {
                this._filterIds = value;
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
