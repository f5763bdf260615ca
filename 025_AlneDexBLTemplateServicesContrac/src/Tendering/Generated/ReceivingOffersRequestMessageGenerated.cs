/*
 * Request sent when the receiving-offers phase opens. It carries one string body member,
 * AdditionalInfo, plus ExtensionData. Callers create it through the IRequestCaller or
 * RequestMessageInfo constructor, which forward to RequestMessageDataContract. The parameterless
 * constructor is protected and left to derived types.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Represents the request to register all the required changes and actions when the phase "Receive proposals" opens.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public partial class ReceivingOffersRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Raw JSON text that this class never parses or checks, so malformed JSON only surfaces
        /// where it is read.
        /// </summary>
        private string _additionalInfo;

        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        protected ReceivingOffersRequestMessageGenerated()
        {
        }

        public ReceivingOffersRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
    		: base(reqCaller)
        {
        }

        public ReceivingOffersRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
    		: base(reqInfo)
        {
        }

        /// <summary>
        /// Additional information in JSON that will be passed
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string AdditionalInfo
        {
            // Plain field access: a null or empty string is stored as given.
            get
            {
                return this._additionalInfo;
            }
            set
            {
                this._additionalInfo = value;
            }
        }

        /// <summary>
        /// Round-trip bag for elements the contract does not recognise.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
