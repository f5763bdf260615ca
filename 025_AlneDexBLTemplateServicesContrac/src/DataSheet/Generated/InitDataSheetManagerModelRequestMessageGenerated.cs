/*
 * Defines the request message that initializes a data sheet manager model as a WCF message
 * contract. Three plain get/set properties become SOAP body members: a nullable numeric id, a
 * string identifier and a controller action name. Unknown incoming elements are kept in
 * ExtensionData.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitDataSheetManagerModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Nullable so a request can omit the numeric id; nothing here ties it to
        /// DataSheetIdentifier, so both, either or neither may be set.
        /// </summary>
        private System.Nullable<long> _dataSheetId;
        
        private string _dataSheetIdentifier;
        
        private string _controllerInitActionName;
        
        /// <summary>
        /// NonSerialized keeps this field out of field-based formatters; it is reached only through
        /// ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected and empty, so only derived types can create an instance without a caller or
        /// request info.
        /// </summary>
        protected InitDataSheetManagerModelRequestMessageGenerated() {
        }
        
        public InitDataSheetManagerModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitDataSheetManagerModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> DataSheetId {
            get {
                return this._dataSheetId;
            }
            set {
                this._dataSheetId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DataSheetIdentifier {
            get {
                return this._dataSheetIdentifier;
            }
            set {
                this._dataSheetIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }
        
        /// <summary>
        /// Required by IExtensibleDataObject: the data contract serializer stores unrecognised
        /// elements here so they can be written back out.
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
