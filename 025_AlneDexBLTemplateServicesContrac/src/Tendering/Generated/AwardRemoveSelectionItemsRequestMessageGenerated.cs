namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    /// <summary>
    ///Services contract: Award Service
    ///</summary>
    [MessageContract()]
    public class AwardRemoveSelectionItemsRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Both identifiers are strings and may be null; this class does not check either one.
        /// </summary>
        private string _sourceIdentifier;
        
        /// <summary>
        /// Plain string with no default; sent as null if it is never set.
        /// </summary>
        private string _lotIdentifier;
        
        /// <summary>
        /// Non-nullable long; an unset award id is sent as 0.
        /// </summary>
        private long _awardId;

        /// <summary>
        ///To be used when serializing objects
        ///</summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        ///.Ctor AwardRemoveSelectionItemsRequestMessageGenerated, used by wcf framework
        ///</summary>
        protected AwardRemoveSelectionItemsRequestMessageGenerated()
        {
        }
        
        /// <summary>
        ///.Ctor AwardRemoveSelectionItemsRequestMessageGenerated, used within business components
        ///</summary>
        /// <param name="reqCaller">
        ///IRequestCaller implementation to be used for filling message caller context information
        ///</param>
        public AwardRemoveSelectionItemsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        ///.Ctor AwardRemoveSelectionItemsRequestMessageGenerated, in rare cases used within business components, when caller information must not be obtained from IRequestCaller implementation but  from information known in business components
        ///</summary>
        /// <param name="reqInfo">
        ///Stores caller context information
        ///</param>
        public AwardRemoveSelectionItemsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        ///Token string to uniquely identify an Entity
        ///</summary>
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
        /// A separate body member, so a null lot identifier is still serialized.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string LotIdentifier
        {
            get
            {
                return this._lotIdentifier;
            }
            set
            {
                this._lotIdentifier = value;
            }
        }

        /// <summary>
        ///UniqueId of the instance of the object
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long AwardId
        {
            get
            {
                return this._awardId;
            }
            set
            {
                this._awardId = value;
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
