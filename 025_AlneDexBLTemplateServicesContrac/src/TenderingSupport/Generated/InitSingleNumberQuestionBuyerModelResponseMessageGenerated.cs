/*
 * Returns a number question in edition together with two optional flags as the body of a WCF
 * response message. The Generated class holds the three body members, and the empty subclass is
 * the type callers use. That subclass gets the public parameterless constructor the compiler
 * supplies, which calls the base one.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    
    [MessageContract()]
    public class InitSingleNumberQuestionBuyerModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleNumberQuestionDataContract _singleNumberQuestionInEdition;
        
        /// <summary>
        /// Nullable, so there are three states: null means the service left the flag unset, and
        /// GetValueOrDefault() turns that into false. A caller testing == true treats null and
        /// false alike.
        /// </summary>
        private System.Nullable<bool> _allowAuction;
        
        private System.Nullable<bool> _showFlatTreeHeaderOptionForAuctions;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Starts null and stays null unless the service sets it; nothing here validates the
        /// question object.
        /// </summary>
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleNumberQuestionDataContract SingleNumberQuestionInEdition {
            get {
                return this._singleNumberQuestionInEdition;
            }
            set {
                this._singleNumberQuestionInEdition = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> AllowAuction {
            get {
                return this._allowAuction;
            }
            set {
                this._allowAuction = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> ShowFlatTreeHeaderOptionForAuctions {
            get {
                return this._showFlatTreeHeaderOptionForAuctions;
            }
            set {
                this._showFlatTreeHeaderOptionForAuctions = value;
            }
        }

        /// <summary>
        /// Kept only for IExtensibleDataObject; it is not a body member.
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
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContract()]
    public class InitSingleNumberQuestionBuyerModelResponseMessage : Generated.InitSingleNumberQuestionBuyerModelResponseMessageGenerated
    {
    }
}
