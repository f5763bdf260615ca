/*
 * Defines the body of a WCF request message with five values: a search parameters data contract
 * and four strings. Each value is a private field behind a plain get/set property marked as a
 * message body member, so the serializer writes each one as its own body part named after the
 * property. Instances are built through the base RequestMessageDataContract from an IRequestCaller
 * or a RequestMessageInfo. Through IExtensibleDataObject, unrecognised data has a place in
 * ExtensionData.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.BLTemplate.Services.Contracts.App.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.App.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitAnnualPurchasingPlanManagementBulkActionModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Stored and returned as assigned; nothing here copies it or checks its parameters.
        /// </summary>
        private AnnualPurchasingPlanSearchQueryParametersDataContract _initialSearchParameters;
        
        /// <summary>
        /// The property name PerpectiveName is also its body part name, so changing its spelling
        /// changes the wire contract for both ends.
        /// </summary>
        private string _perpectiveName;
        
        private string _loggedUserCode;
        
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;
        
        /// <summary>
        /// NonSerializedAttribute keeps the extension data out of formatter-based serialization,
        /// and its property is not a body member, so it does not travel as a body part.
        /// </summary>
        [System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected: outside code must build the message through a public constructor, passing
        /// caller or request info.
        /// </summary>
        protected InitAnnualPurchasingPlanManagementBulkActionModelRequestMessageGenerated() {
        }
        
        public InitAnnualPurchasingPlanManagementBulkActionModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitAnnualPurchasingPlanManagementBulkActionModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AnnualPurchasingPlanSearchQueryParametersDataContract InitialSearchParameters {
            get {
                return _initialSearchParameters;
            }
            set {
                _initialSearchParameters = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PerpectiveName {
            get {
                return _perpectiveName;
            }
            set {
                _perpectiveName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string LoggedUserCode {
            get {
                return _loggedUserCode;
            }
            set {
                _loggedUserCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerScreenCode {
            get {
                return _controllerScreenCode;
            }
            set {
                _controllerScreenCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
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
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}
