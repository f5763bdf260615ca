/*
 * Carries seven string body members in one WCF request: company code, language, request unique
 * identifier, procedure reference, procedure description, PPI and market. None of its fields holds
 * a date or time value. Because every field is a string, any format rule on codes or language
 * values falls to whoever fills or reads the message.
 * UpdateNegotiationAuctionDatesRequestMessageGenerated holds the fields, and
 * UpdateNegotiationAuctionDatesRequestMessage mirrors its constructors. Callers build it from an
 * IRequestCaller or RequestMessageInfo and then assign the properties.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateNegotiationAuctionDatesRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Every string field here starts as null. The class never turns null into an empty string
        /// or trims values.
        /// </summary>
        private string _companyCode;
        
        /// <summary>
        /// Any string is accepted; no culture or code format is checked.
        /// </summary>
        private string _language;
        
        private string _requestUniqueIdentifier;
        
        private string _procedureReference;
        
        private string _procedureDescription;
        
        /// <summary>
        /// Same name and type as PPI on the opportunity dossier event version request, held as a
        /// plain string.
        /// </summary>
        private string _pPI;
        
        private string _market;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must pass a caller or request info.
        /// </summary>
        protected UpdateNegotiationAuctionDatesRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Forwards reqCaller to RequestMessageDataContract and leaves all seven strings null.
        /// </summary>
        public UpdateNegotiationAuctionDatesRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Same as the caller overload, but seeded from a RequestMessageInfo.
        /// </summary>
        public UpdateNegotiationAuctionDatesRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            set
            {
                this._companyCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Language
        {
            get
            {
                return this._language;
            }
            set
            {
                this._language = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestUniqueIdentifier
        {
            get
            {
                return this._requestUniqueIdentifier;
            }
            set
            {
                this._requestUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureReference
        {
            get
            {
                return this._procedureReference;
            }
            set
            {
                this._procedureReference = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureDescription
        {
            get
            {
                return this._procedureDescription;
            }
            set
            {
                this._procedureDescription = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PPI
        {
            get
            {
                return this._pPI;
            }
            set
            {
                this._pPI = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Market
        {
            get
            {
                return this._market;
            }
            set
            {
                this._market = value;
            }
        }
        
        /// <summary>
        /// IExtensibleDataObject store, kept so undeclared elements survive re-serialization.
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

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Only forwarding constructors, matching the three in the base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateNegotiationAuctionDatesRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UpdateNegotiationAuctionDatesRequestMessageGenerated
    {
        protected UpdateNegotiationAuctionDatesRequestMessage()
        {
        }
        
        public UpdateNegotiationAuctionDatesRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public UpdateNegotiationAuctionDatesRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}

#pragma warning restore 1591
