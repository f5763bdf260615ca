/*
 * Declares the WCF request message that asks for the procedure events subscription model. It
 * carries two string body parts, PPI and ControllerInitActionName, plus extension data for members
 * the contract does not define. Warning 1591, for missing XML documentation, is switched off for
 * the public members.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    
    
    /// <summary>
    /// IsWrapped=false writes each body member as its own element directly under the message body,
    /// with no wrapper element around them.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class InitProcedureEventsSubscriptionModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// No initializer, so PPI stays null until set, and the setter stores null or empty strings
        /// without any check.
        /// </summary>
        private string _pPI;
        
        private string _controllerInitActionName;
        
        /// <summary>
        /// NonSerialized keeps serializers that honor this attribute from writing the field, and
        /// ExtensionData is its only accessor.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so code outside the class hierarchy must use a public constructor and supply
        /// caller or request info for the RequestMessageDataContract base.
        /// </summary>
        protected InitProcedureEventsSubscriptionModelRequestMessageGenerated() {
        }
        
        public InitProcedureEventsSubscriptionModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitProcedureEventsSubscriptionModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Without an explicit Name, WCF uses the property name as the body element name, so
        /// renaming this property changes the message format.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PPI {
            get {
                return this._pPI;
            }
            set {
                this._pPI = value;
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
        ///Data contract serialization extensibility accessor.
        ///Allows passing additional non-defined members in this request message (i.e. when contract version is different from caller version).
        ///</summary>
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
