/*
 * Returns the result of RemoveNonComplianceFromAwardQualificationItem as a WCF message contract
 * with two body parts: the award qualification item and an error message string. Both are stored
 * and returned as set. With no declared constructor, the public parameterless default is used by
 * the derived response class.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    
    /// <summary>
    ///Represents the WCF Action return message for the service method RemoveNonComplianceFromAwardQualificationItem of namespace AlneDex.BLTemplate.Services.Contracts.Tendering.  
    ///</summary>
    [MessageContract()]
    public class RemoveNonComplianceFromAwardQualificationItemResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Both parts are independent, so nothing here stops a response from carrying an item and
        /// an error message together, or neither.
        /// </summary>
        private AwardQualificationItemDataContract _awardQualificationItem;
        
        private string _errorMessage;
        /// <summary>
        /// Kept out of the body parts and out of formatter serialization.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;
        
        [MessageBodyMember()]
        public AwardQualificationItemDataContract AwardQualificationItem {
            get {
                return this._awardQualificationItem;
            }
            set {
                this._awardQualificationItem = value;
            }
        }
        
        [MessageBodyMember()]
        public string ErrorMessage {
            get {
                return this._errorMessage;
            }
            set {
                this._errorMessage = value;
            }
        }
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}

#pragma warning restore 1591
