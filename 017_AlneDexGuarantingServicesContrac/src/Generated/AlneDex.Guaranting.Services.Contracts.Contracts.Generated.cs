namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    /// <summary>
    /// Class CreatePaymentMapSignatureDataRequestMessage.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CreatePaymentMapSignatureDataRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Carried as a message body member through the property below; zero is the default when
        /// the caller never sets it.
        /// </summary>
        private long _paymentMapId;

        /// <summary>
        /// Holds members received but unknown to this contract, so they survive a round trip;
        /// excluded from binary serialization by NonSerialized.
        /// </summary>
        [global::System.NonSerialized]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// Initializes a new instance of the <see cref="CreatePaymentMapSignatureDataRequestMessage" /> class.
        /// </summary>
        protected CreatePaymentMapSignatureDataRequestMessageGenerated() : 
                base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreatePaymentMapSignatureDataRequestMessage" /> class.
        /// </summary>
        /// <param name="reqCaller">The request caller instance.</param>
        public CreatePaymentMapSignatureDataRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreatePaymentMapSignatureDataRequestMessage" /> class.
        /// </summary>
        /// <param name="reqInfo">The request information.</param>
        public CreatePaymentMapSignatureDataRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// Body member of the message contract, so it travels in the message body rather than in a
        /// header.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public long PaymentMapId
        {
            get
            {
                return this._paymentMapId;
            }
            set
            {
                this._paymentMapId = value;
            }
        }

        /// <summary>
        /// Gets or sets the extension data object.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
    /// <summary>
    /// Class CreatePaymentMapSignatureDataRequestMessage.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CreatePaymentMapSignatureDataRequestMessage : AlneDex.Guaranting.Services.Contracts.Contracts.Generated.CreatePaymentMapSignatureDataRequestMessageGenerated
    {
        /// <summary>
        /// This constructor must be accessible to support serialization.
        /// </summary>
        protected CreatePaymentMapSignatureDataRequestMessage():
                base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CreatePaymentMapSignatureDataRequestMessage" /> class.
        /// </summary>
        /// <param name="reqCaller">The request caller instance.</param>
        public CreatePaymentMapSignatureDataRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreatePaymentMapSignatureDataRequestMessage" /> class.
        /// </summary>
        /// <param name="reqInfo">The request information.</param>
        public CreatePaymentMapSignatureDataRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    /// <summary>
    /// Class CreatePaymentMapSignatureDataResponseMessage.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CreatePaymentMapSignatureDataResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Null when the response carries no document; callers must check before use.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract _paymentMapDocument;

        /// <summary>
        /// Extension data keeps unrecognised members from a newer contract version instead of
        /// dropping them.
        /// </summary>
        [global::System.NonSerialized]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// The signature data document returned for the payment map.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract PaymentMapDocument
        {
            get
            {
                return this._paymentMapDocument;
            }
            set
            {
                this._paymentMapDocument = value;
            }
        }

        /// <summary>
        /// Gets or sets the extension data object.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
    /// <summary>
    /// Class CreatePaymentMapSignatureDataResponseMessage.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CreatePaymentMapSignatureDataResponseMessage : AlneDex.Guaranting.Services.Contracts.Contracts.Generated.CreatePaymentMapSignatureDataResponseMessageGenerated
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public CreatePaymentMapSignatureDataResponseMessage()
        {
        }
    }
}
namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    /// <summary>
    /// Class ExportAllToDORNEFENRequestMessage.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class ExportAllToDORNEFENRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// This request has no body members; only the extension data and whatever the base request
        /// contract carries are sent.
        /// </summary>
        [global::System.NonSerialized]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExportAllToDORNEFENRequestMessage" /> class.
        /// </summary>
        protected ExportAllToDORNEFENRequestMessageGenerated() : 
                base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExportAllToDORNEFENRequestMessage" /> class.
        /// </summary>
        /// <param name="reqCaller">The request caller instance.</param>
        public ExportAllToDORNEFENRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExportAllToDORNEFENRequestMessage" /> class.
        /// </summary>
        /// <param name="reqInfo">The request information.</param>
        public ExportAllToDORNEFENRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// Gets or sets the extension data object.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
}
