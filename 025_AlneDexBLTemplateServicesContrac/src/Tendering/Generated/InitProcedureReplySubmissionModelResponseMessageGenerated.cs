/*
 * Carries the response body for initialising procedure reply submission: a count of documents
 * left, a disclaimer agreement flag, the disclaimer text and a CurrentPPI string. The class
 * declares no constructors and no logic; each property reads and writes its own private field.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    [System.ServiceModel.MessageContract()]
    public class InitProcedureReplySubmissionModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Nullable count, where null means not supplied and differs from 0. Nothing stops a
        /// negative value from being stored.
        /// </summary>
        private System.Nullable<int> _documentsLeft;
        
        /// <summary>
        /// Three-state flag: null is not the same as false, so a reader must decide how to treat a
        /// missing answer.
        /// </summary>
        private System.Nullable<bool> _disclaimerAgreement;
        
        private string _disclaimerText;
        
        /// <summary>
        /// Free string with no format check.
        /// </summary>
        private string _currentPPI;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<int> DocumentsLeft {
            get {
                return this._documentsLeft;
            }
            set {
                this._documentsLeft = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> DisclaimerAgreement {
            get {
                return this._disclaimerAgreement;
            }
            set {
                this._disclaimerAgreement = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string DisclaimerText {
            get {
                return this._disclaimerText;
            }
            set {
                this._disclaimerText = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string CurrentPPI {
            get {
                return this._currentPPI;
            }
            set {
                this._currentPPI = value;
            }
        }
        
        /// <summary>
        /// Satisfies IExtensibleDataObject. Without MessageBodyMember, it is not sent as a body
        /// part.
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
