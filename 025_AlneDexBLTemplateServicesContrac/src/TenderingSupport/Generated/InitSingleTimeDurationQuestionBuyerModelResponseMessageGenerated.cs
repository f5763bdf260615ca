/*
 * Returns one time-duration question in edition as the only body member of a WCF response; the
 * empty subclass is the type callers use.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContract()]
    public class InitSingleTimeDurationQuestionBuyerModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Null until the service assigns it; the setter takes any value without checks, so readers
        /// must check for null.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleTimeDurationQuestionDataContract _singleTimeDurationQuestionInEdition;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleTimeDurationQuestionDataContract SingleTimeDurationQuestionInEdition {
            get {
                return this._singleTimeDurationQuestionInEdition;
            }
            set {
                this._singleTimeDurationQuestionInEdition = value;
            }
        }

        /// <summary>
        /// Keeps unmapped data for a serializer that honours IExtensibleDataObject; it carries no
        /// MessageBodyMember mark, so it is not a body part.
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
    /// Has only the implicit public parameterless constructor, which calls the base one.
    /// </summary>
    [MessageContract()]
    public class InitSingleTimeDurationQuestionBuyerModelResponseMessage : Generated.InitSingleTimeDurationQuestionBuyerModelResponseMessageGenerated
    {
    }
}
