/*
 * Defines the body of the WCF response to the replies list request: a list of option result sets
 * plus a market code and a supplier business card name. It declares no constructor, so the
 * implicit public parameterless one calls ResponseMessageDataContract's parameterless constructor.
 * The empty subclass of the same name adds no members.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitComparativeAnalysisRepliesListModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until set, and an unassigned list stays distinguishable from an empty one, so
        /// readers must handle both.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetOptions4ComparativeAnalysisQueryResultSetDataContract> _optionsToShow;
        
        private string _marketCode;
        
        /// <summary>
        /// The edit model response has a member of the same name and type, so both messages use the
        /// element name SupplierBusinessCardName.
        /// </summary>
        private string _supplierBusinessCardName;
        
        /// <summary>
        /// Left out of attribute-honouring serialization and out of the message body.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetOptions4ComparativeAnalysisQueryResultSetDataContract> OptionsToShow {
            get {
                return this._optionsToShow;
            }
            set {
                this._optionsToShow = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string MarketCode {
            get {
                return this._marketCode;
            }
            set {
                this._marketCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SupplierBusinessCardName {
            get {
                return this._supplierBusinessCardName;
            }
            set {
                this._supplierBusinessCardName = value;
            }
        }
        
        /// <summary>
        /// IExtensibleDataObject's get/set, storing whatever object is assigned.
        /// </summary>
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

#pragma warning restore 1591
