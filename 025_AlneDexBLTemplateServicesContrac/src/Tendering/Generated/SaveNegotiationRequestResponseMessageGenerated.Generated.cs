/*
 * Returns the outcome of saving a negotiation request as a WCF message contract with five body
 * members: the DorviFen step, the redirect flag, an error message, the saved negotiation request
 * and the saved auction. With no declared constructor, the class gets an implicit public
 * parameterless one that chains to the base response type's parameterless constructor. Each
 * property is an unvalidated get/set over its own private field, and the ExtensionData property
 * backs IExtensibleDataObject.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class SaveNegotiationRequestResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Null unless the service assigns a step.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;

        /// <summary>
        /// When true, the client should move to DorviFen after saving.
        /// </summary>
        private bool _needsRedirectToDorviFen;

        /// <summary>
        /// Null when unset; no member here links its presence to the other results.
        /// </summary>
        private string _errorMessage;

        private AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationRequestDataContract _savedNegotiationRequest;

        /// <summary>
        /// Mirrors the Auction member of the matching request; like every reference member here, it
        /// is null until set.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Eauctions.AuctionDataContract _savedAuction;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen
        {
            get
            {
                return this._dorviFen;
            }
            set
            {
                this._dorviFen = value;
            }
        }

        /// <summary>
        /// Defaults to false, so an unassigned flag reaches the client as false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool NeedsRedirectToDorviFen
        {
            get
            {
                return this._needsRedirectToDorviFen;
            }
            set
            {
                this._needsRedirectToDorviFen = value;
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

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationRequestDataContract SavedNegotiationRequest
        {
            get
            {
                return this._savedNegotiationRequest;
            }
            set
            {
                this._savedNegotiationRequest = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Eauctions.AuctionDataContract SavedAuction
        {
            get
            {
                return this._savedAuction;
            }
            set
            {
                this._savedAuction = value;
            }
        }

        /// <summary>
        /// Carries no MessageBodyMember attribute, so it is not one of the body elements.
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
