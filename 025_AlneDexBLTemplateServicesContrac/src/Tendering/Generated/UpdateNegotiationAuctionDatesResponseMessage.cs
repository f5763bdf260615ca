/*
 * Returns a success flag and an error message as the reply to the negotiation auction dates
 * request. UpdateNegotiationAuctionDatesResponseMessageGenerated holds both, plus ExtensionData.
 * The derived class is empty, and both use the implicit public parameterless constructor.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateNegotiationAuctionDatesResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// False by default, so a reply built without touching it carries false.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// Null by default and independent of Success; the class does not require a message when
        /// Success is false.
        /// </summary>
        private string _errorMessage;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Success
        {
            get
            {
                return this._success;
            }
            set
            {
                this._success = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
            set
            {
                this._errorMessage = value;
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
    public class UpdateNegotiationAuctionDatesResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UpdateNegotiationAuctionDatesResponseMessageGenerated
    {
    }
}

#pragma warning restore 1591
