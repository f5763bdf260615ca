/*
 * Carries a single LotSimpleViewReplyDataContract, named Lot, as the body of a WCF request.
 * UpdateLotRepliedRequestMessageGenerated stores it with the ExtensionData store.
 * UpdateLotRepliedRequestMessage mirrors the base's two public constructors and its protected one.
 * Callers create it with an IRequestCaller or a RequestMessageInfo, then assign Lot.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateLotRepliedRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Null if never assigned. The setter stores whatever it is given without checks.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.LotSimpleViewReplyDataContract _lot;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so only derived types can create the message without a caller or request
        /// info.
        /// </summary>
        protected UpdateLotRepliedRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Forwards reqCaller to RequestMessageDataContract. Lot stays null until set.
        /// </summary>
        public UpdateLotRepliedRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public UpdateLotRepliedRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.LotSimpleViewReplyDataContract Lot
        {
            get
            {
                return this._lot;
            }
            set
            {
                this._lot = value;
            }
        }
        
        /// <summary>
        /// IExtensibleDataObject store for elements this type does not declare.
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
    /// Constructors only, each forwarding to the matching base overload.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateLotRepliedRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UpdateLotRepliedRequestMessageGenerated
    {
        protected UpdateLotRepliedRequestMessage()
        {
        }
        
        public UpdateLotRepliedRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public UpdateLotRepliedRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}

#pragma warning restore 1591
