/*
 * Carries the request body for initialising procedure reply management. It holds optional starting
 * search parameters and four strings: a perspective name, the logged user's code, a controller
 * screen code and the controller's init action name. Constructors only forward their argument to
 * RequestMessageDataContract, and properties store whatever they are given, so no field is
 * required or validated here. InitProcedureReplyManagementModelRequestMessage derives from it and
 * chains to each of its three constructors.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    [System.ServiceModel.MessageContract()]
    public class InitProcedureReplyManagementModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Same type as SearchCriteria on both management response messages; null is accepted.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchQueryParametersDataContract _initialSearchParameters;
        
        /// <summary>
        /// The body part takes the property name, so the spelling PerpectiveName is itself part of
        /// the wire contract and changing it changes that contract.
        /// </summary>
        private string _perpectiveName;
        
        private string _loggedUserCode;
        
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types can create an instance without a caller or request
        /// info; it sets nothing.
        /// </summary>
        protected InitProcedureReplyManagementModelRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Both public constructors pass their single argument straight to the matching base
        /// constructor and add nothing.
        /// </summary>
        public InitProcedureReplyManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitProcedureReplyManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchQueryParametersDataContract InitialSearchParameters {
            get {
                return this._initialSearchParameters;
            }
            set {
                this._initialSearchParameters = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string PerpectiveName {
            get {
                return this._perpectiveName;
            }
            set {
                this._perpectiveName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string LoggedUserCode {
            get {
                return this._loggedUserCode;
            }
            set {
                this._loggedUserCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string ControllerScreenCode {
            get {
                return this._controllerScreenCode;
            }
            set {
                this._controllerScreenCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string ControllerInitActionName {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }
        
        /// <summary>
        /// Satisfies IExtensibleDataObject. It has no MessageBodyMember attribute, so it is not a
        /// message body part.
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
