namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    /// <summary>
    ///Services contract: Award Service
    ///</summary>
    [MessageContract()]
    public class AwardGetSelectedBoQItemsRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Being a long, this field defaults to 0 when the caller never sets it, so a zero id
        /// cannot be told apart from an omitted one.
        /// </summary>
        private long _comparativeAnalysisId;
        
        /// <summary>
        /// Sent alongside OwnerCode; both are plain fields and nothing in this message checks that
        /// they name the same owner.
        /// </summary>
        private long _ownerId;
        
        /// <summary>
        /// May be null, since nothing in this message assigns a default.
        /// </summary>
        private string _ownerCode;
        
        /// <summary>
        /// Plain string with no default; an unset value is sent as null.
        /// </summary>
        private string _sourceIdentifier;

        /// <summary>
        ///To be used when serializing objects
        ///</summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        ///.Ctor AwardGetSelectedBoQItemsRequestMessageGenerated, used by wcf framework
        ///</summary>
        protected AwardGetSelectedBoQItemsRequestMessageGenerated()
        {
        }
        
        /// <summary>
        ///.Ctor AwardGetSelectedBoQItemsRequestMessageGenerated, used within business components
        ///</summary>
        /// <param name="reqCaller">
        ///IRequestCaller implementation to be used for filling message caller context information
        ///</param>
        public AwardGetSelectedBoQItemsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        ///.Ctor AwardGetSelectedBoQItemsRequestMessageGenerated, in rare cases used within business components, when caller information must not be obtained from IRequestCaller implementation but  from information known in business components
        ///</summary>
        /// <param name="reqInfo">
        ///Stores caller context information
        ///</param>
        public AwardGetSelectedBoQItemsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        ///UniqueId of the instance of the object
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long ComparativeAnalysisId
        {
            get
            {
                return this._comparativeAnalysisId;
            }
            set
            {
                this._comparativeAnalysisId = value;
            }
        }

        /// <summary>
        ///UniqueId of the instance of the object
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long OwnerId
        {
            get
            {
                return this._ownerId;
            }
            set
            {
                this._ownerId = value;
            }
        }

        /// <summary>
        ///Representing the code of the object
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string OwnerCode
        {
            get
            {
                return this._ownerCode;
            }
            set
            {
                this._ownerCode = value;
            }
        }

        /// <summary>
        /// Exposed as a separate body member, so WCF serializes it even when it is null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SourceIdentifier
        {
            get
            {
                return this._sourceIdentifier;
            }
            set
            {
                this._sourceIdentifier = value;
            }
        }

        /// <summary>
        ///Implementation of IExtensibleDataObject interface
        ///</summary>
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
