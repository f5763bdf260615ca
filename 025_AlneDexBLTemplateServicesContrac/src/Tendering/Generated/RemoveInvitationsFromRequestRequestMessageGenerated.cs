#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    
    /// <summary>
    ///Represents the WCF Message for the service method RemoveInvitationsFromRequest of namespace AlneDex.BLTemplate.Services.Contracts.Tendering.  
    ///</summary>
    [MessageContract()]
    public class RemoveInvitationsFromRequestRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Kept by reference through SelectedInvitations. A null list, an empty list or repeated
        /// ids are carried unchanged, because nothing here inspects them.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedInvitations;
        
        private string _requestUniqueIdentifier;
        
        /// <summary>
        /// Nullable, so a sender can leave the scope unset, and the property then returns null
        /// rather than a default enum value.
        /// </summary>
        private System.Nullable<InvitationScopeTypeDataContract> _invitationScope;
        
        /// <summary>
        /// A plain bool with no unset state, so a message that never assigns Removed carries false.
        /// </summary>
        private bool _removed;
        
        private System.Nullable<InvitedPartyRemovedByDataContract> _removedBy;
        /// <summary>
        /// [NonSerialized] keeps this field out of formatter-based serialization. ExtensionData has
        /// no MessageBodyMember attribute, so it is not one of the message body parts either.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must pass a caller or message info. The derived
        /// RemoveInvitationsFromRequestRequestMessage chains to this constructor from its own
        /// protected one.
        /// </summary>
        protected RemoveInvitationsFromRequestRequestMessageGenerated() {
        }
        
        public RemoveInvitationsFromRequestRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public RemoveInvitationsFromRequestRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedInvitations {
            get {
                return this._selectedInvitations;
            }
            set {
                this._selectedInvitations = value;
            }
        }
        
        [MessageBodyMember()]
        public string RequestUniqueIdentifier {
            get {
                return this._requestUniqueIdentifier;
            }
            set {
                this._requestUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<InvitationScopeTypeDataContract> InvitationScope {
            get {
                return this._invitationScope;
            }
            set {
                this._invitationScope = value;
            }
        }
        
        [MessageBodyMember()]
        public bool Removed {
            get {
                return this._removed;
            }
            set {
                this._removed = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<InvitedPartyRemovedByDataContract> RemovedBy {
            get {
                return this._removedBy;
            }
            set {
                this._removedBy = value;
            }
        }
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}

#pragma warning restore 1591
