/*
 * Carries the inputs for initialising the grids of an opportunity work area's specific area, as a
 * WCF message contract. Each of the five body properties wraps one private field and stores or
 * returns it unchanged, with no validation or defaulting, so any field left unset stays null.
 * Callers build the message through one of the two public constructors, which pass a request
 * caller or request info to the request base class. ExtensionData keeps members that this contract
 * does not declare.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// InitOpportunityWorkAreaSpecificAreaGridsModelRequestMessageGenerated is generated with the area of support of the specific class which will override its attributes  
    /// This is the message that is used for messaging from the  service
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitOpportunityWorkAreaSpecificAreaGridsModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {

        private string _docUniqueIdentifier;
        
        /// <summary>
        /// Nullable, so a message that never sets Id carries null rather than zero.
        /// </summary>
        private System.Nullable<long> _id;
        
        private string _contractNoticeByUniqueIdentifier;
        
        private string _opportunityPPI;
        
        private string _controllerInitActionName;
        
        /// <summary>
        /// NonSerialized keeps this holder out of ordinary field serialization; the data contract
        /// serializer fills it through the ExtensionData property.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Hidden empty contructor for WCF serilization
        /// </summary>
        protected InitOpportunityWorkAreaSpecificAreaGridsModelRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Takes the caller information and passes it straight to the base request constructor
        /// without reading it here.
        /// </summary>
        public InitOpportunityWorkAreaSpecificAreaGridsModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Alternative to the caller-based constructor that passes prebuilt request info to the
        /// base class instead.
        /// </summary>
        public InitOpportunityWorkAreaSpecificAreaGridsModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Marked as a message body member, so it travels in the message body rather than as a
        /// header.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocUniqueIdentifier {
            get {
                return this._docUniqueIdentifier;
            }
            set {
                this._docUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractNoticeByUniqueIdentifier {
            get {
                return this._contractNoticeByUniqueIdentifier;
            }
            set {
                this._contractNoticeByUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// The opportunity ppi.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string OpportunityPPI {
            get {
                return this._opportunityPPI;
            }
            set {
                this._opportunityPPI = value;
            }
        }
        
        /// <summary>
        /// The user action name, used to fix the side menu.
        /// </summary>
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
        /// Holds members received that this contract does not declare, so they can be written back
        /// out when the message is serialized again.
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
