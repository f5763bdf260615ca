/*
 * Carries the outcome of saving a procedure request back to the caller as a WCF message contract.
 * Every body member is a plain get and set over a private field with no checks, so reference
 * members stay null unless the service fills them. The class derives from
 * ResponseMessageDataContract and has only the implicit parameterless constructor, which the
 * derived SaveProcedureRequestResponseMessage calls.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    ///     Defines the data structure of a .NET message.
    /// </summary>
    [MessageContract]
    public class SaveProcedureRequestResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Step metadata returned under the DorviFen name; it is null until the service assigns it.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;

        /// <summary>
        /// A non-nullable bool, so it reads false whenever the service leaves it unset, unlike the
        /// nullable flags in the request messages.
        /// </summary>
        private bool _needsRedirectToDorviFen;

        /// <summary>
        /// Error text for the caller; nothing in this class links it to the saved members, so a
        /// caller reads it alongside them.
        /// </summary>
        private string _errorMessage;

        /// <summary>
        /// Auction as returned after the save.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Eauctions.AuctionDataContract _savedAuction;

        /// <summary>
        /// Procedure request as returned after the save.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract _savedRequest;

        /// <summary>
        /// Contract document list as returned after the save.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocListDataContract _savedDocumentList;

        /// <summary>
        ///     The team
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract _team;

        /// <summary>
        /// Buyer dossier as returned after the save.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract _savedDossier;

        /// <summary>
        /// Attestation list, wrapped in CustomListDataContract like the list members of the request
        /// messages.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract> _savedRequestAttestationList;

        /// <summary>
        ///     Extension data object
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField = null;

        /// <summary>
        /// DorviFen and NeedsRedirectToDorviFen are separate body members, and this class does not
        /// keep one in step with the other.
        /// </summary>
        [MessageBodyMember]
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

        [MessageBodyMember]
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

        /// <summary>
        /// ErrorMessage is a single string; this message has no separate error code member.
        /// </summary>
        [MessageBodyMember]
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

        [MessageBodyMember]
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

        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract SavedRequest
        {
            get
            {
                return this._savedRequest;
            }
            set
            {
                this._savedRequest = value;
            }
        }

        /// <summary>
        /// SavedDocumentList uses the same ContractDocListDataContract type as DocumentList in the
        /// matching request message.
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocListDataContract SavedDocumentList
        {
            get
            {
                return this._savedDocumentList;
            }
            set
            {
                this._savedDocumentList = value;
            }
        }

        /// <summary>
        ///     The team
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract Team
        {
            get
            {
                return this._team;
            }
            set
            {
                this._team = value;
            }
        }

        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract SavedDossier
        {
            get
            {
                return this._savedDossier;
            }
            set
            {
                this._savedDossier = value;
            }
        }

        /// <summary>
        /// Setting this replaces the list reference held by the message; no copy is made here.
        /// </summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract> SavedRequestAttestationList
        {
            get
            {
                return this._savedRequestAttestationList;
            }
            set
            {
                this._savedRequestAttestationList = value;
            }
        }

        /// <summary>
        ///     Extension data object
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                // ExtensionData has no MessageBodyMember attribute, so the message contract does
                // not write it as a body part; its field defaults to null.
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
