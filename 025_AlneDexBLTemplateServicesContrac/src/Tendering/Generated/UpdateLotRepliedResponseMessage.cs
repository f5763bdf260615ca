/*
 * Returns one LotSimpleViewReplyDataContract as SavedLot, the same lot type that the matching
 * request sends as Lot. UpdateLotRepliedResponseMessageGenerated holds the field and
 * ExtensionData, and UpdateLotRepliedResponseMessage adds nothing. Both get public parameterless
 * constructors.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateLotRepliedResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Null until assigned. With no success flag or error text, this is the only body content
        /// the reply defines.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.LotSimpleViewReplyDataContract _savedLot;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.LotSimpleViewReplyDataContract SavedLot
        {
            get
            {
                return this._savedLot;
            }
            set
            {
                this._savedLot = value;
            }
        }
        
        /// <summary>
        /// IExtensibleDataObject store for undeclared elements.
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
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateLotRepliedResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UpdateLotRepliedResponseMessageGenerated
    {
    }
}

#pragma warning restore 1591
