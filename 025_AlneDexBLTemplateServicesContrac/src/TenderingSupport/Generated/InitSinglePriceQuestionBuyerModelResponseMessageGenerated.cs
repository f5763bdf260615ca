/*
 * Returns one price question in edition as the body of a WCF response; unlike the supplier price
 * response, it has no currency or save flag. The empty subclass is the type callers use.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    
    [MessageContract()]
    public class InitSinglePriceQuestionBuyerModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Null until set; the setter keeps whatever it is given without checks.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.SinglePriceQuestionDataContract _singlePriceQuestionInEdition;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.SinglePriceQuestionDataContract SinglePriceQuestionInEdition {
            get {
                return this._singlePriceQuestionInEdition;
            }
            set {
                this._singlePriceQuestionInEdition = value;
            }
        }

        /// <summary>
        /// Lets a serializer honouring IExtensibleDataObject carry unknown members through a round
        /// trip.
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
    /// Inherits only the implicit public parameterless constructor.
    /// </summary>
    [MessageContract()]
    public class InitSinglePriceQuestionBuyerModelResponseMessage : Generated.InitSinglePriceQuestionBuyerModelResponseMessageGenerated
    {
    }
}
