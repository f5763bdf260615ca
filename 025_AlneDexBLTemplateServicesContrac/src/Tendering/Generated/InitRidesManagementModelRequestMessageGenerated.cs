/*
 * Builds the request that sets up the rides management model: an optional search parameter object
 * plus four strings, each sent as its own WCF message body member. Outside code creates it through
 * one of the two public constructors, which hand an IRequestCaller or a RequestMessageInfo on to
 * the RequestMessageDataContract base class. All body members start null and are set afterwards
 * through the properties.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [System.ServiceModel.MessageContractAttribute()]
    public class InitRidesManagementModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {        
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private AlneDex.Services.Community.Contracts.Rides.RidesSearchQueryParametersDataContract initialSearchParametersField;
        
        /// <summary>
        /// The misspelling PerpectiveName is part of the contract, because the body element is
        /// named after the property; correcting it on one side only breaks the match with the
        /// other.
        /// </summary>
        private string perpectiveNameField;
        
        private string loggedUserCodeField;
        
        private string controllerScreenCodeField;
        
        private string controllerInitActionNameField;

        /// <summary>
        /// Protected, so outside code cannot skip passing caller or request information, yet the
        /// derived public class can still chain to it.
        /// </summary>
        protected InitRidesManagementModelRequestMessageGenerated() {
        }
        
        public InitRidesManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {
        }
        
        /// <summary>
        /// Like the IRequestCaller overload, this passes its argument unchanged to the base
        /// constructor and sets nothing else.
        /// </summary>
        public InitRidesManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
        }

        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Community.Contracts.Rides.RidesSearchQueryParametersDataContract InitialSearchParameters {
            get {
                return this.initialSearchParametersField;
            }
            set {
                this.initialSearchParametersField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PerpectiveName {
            get {
                return this.perpectiveNameField;
            }
            set {
                this.perpectiveNameField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string LoggedUserCode {
            get {
                return this.loggedUserCodeField;
            }
            set {
                this.loggedUserCodeField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerScreenCode {
            get {
                return this.controllerScreenCodeField;
            }
            set {
                this.controllerScreenCodeField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName {
            get {
                return this.controllerInitActionNameField;
            }
            set {
                this.controllerInitActionNameField = value;
            }
        }
        
        /// <summary>
        /// Not a body member; it only stores and returns whatever extension object it receives.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}
