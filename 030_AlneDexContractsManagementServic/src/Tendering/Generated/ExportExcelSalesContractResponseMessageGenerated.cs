/*
 * Carries the result of an export: a list of error strings and the numeric id of the exported
 * document, both message body members, plus extension data. Without a declared constructor, C#
 * supplies a public parameterless one. That constructor leaves the list null, not empty, and the
 * id at zero.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Runtime.Serialization;
    
    
    [MessageContract()]
    public partial class ExportExcelSalesContractResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject {
        /// <summary>
        /// Null by default, so readers must check for null before counting entries.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _errorList;
        
        /// <summary>
        /// A long that defaults to 0. It cannot hold a missing value, so 0 is what an unset reply
        /// reads as.
        /// </summary>
        private long _exportedDocId;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ErrorList {
            get {
                return this._errorList;
            }
            set {
                this._errorList = value;
            }
        }
        
        [MessageBodyMember()]
        public long ExportedDocId {
            get {
                return this._exportedDocId;
            }
            set {
                this._exportedDocId = value;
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
