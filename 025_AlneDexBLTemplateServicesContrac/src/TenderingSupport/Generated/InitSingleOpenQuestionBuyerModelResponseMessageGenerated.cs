/*
 * Returns one open question in edition as the only body member of a WCF response; the empty
 * subclass is the type callers use and inherits everything.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContract()]
    public class InitSingleOpenQuestionBuyerModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Null until the service sets it, and the setter takes any value, so readers must check
        /// for null before use.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleOpenQuestionDataContract _singleOpenQuestionInEdition;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleOpenQuestionDataContract SingleOpenQuestionInEdition {
            get {
                return this._singleOpenQuestionInEdition;
            }
            set {
                this._singleOpenQuestionInEdition = value;
            }
        }

        /// <summary>
        /// Holds data a serializer could not map; it is not marked as a body member.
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
    
    
    /// <summary>
    /// Uses the implicit public parameterless constructor, which calls the base one.
    /// </summary>
    [MessageContract()]
    public class InitSingleOpenQuestionBuyerModelResponseMessage : Generated.InitSingleOpenQuestionBuyerModelResponseMessageGenerated
    {
    }
}
