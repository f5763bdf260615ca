/*
 * Shapes the reply to the invited-parties-by-configuration request as a WCF message contract. The
 * body holds the invited parties list, an InvitationConfigDataContract and three nullable
 * counters, beside the ResponseMessageDataContract fields. It has the same counters as the
 * interested-categories response plus the configuration object, so one message carries both the
 * configuration and the parties. The derived response class adds only a public parameterless
 * constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Linq;
    using Fenlalio.CommonLibrary.RefData;
    using Fenlalio.CommonLibrary.Services.Parties;
    using Fenlalio.ReferenceData;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts.Discussion;
    using AlneDex.Services.Community.Contracts.Discussion.Rating;
    using AlneDex.Services.Community.Contracts.FileLibrary;
    using AlneDex.CommonBusiness.Services.Contracts.Logging;
    using AlneDex.CommonBusiness.Services.Contracts.Content.Xml;
    using AlneDex.Services.Marketplace.Configuration;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class GetInvitedPartiesByInvitationConfigResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Starts null. Nothing here ties its length to the counters below, so the list length and
        /// the counters are read separately.
        /// </summary>
        private CustomListDataContract<InvitedPartiesDataContract> _invitedParties;
        
        /// <summary>
        /// The same type as the request's InvitationConfig; it stays null when the service does not
        /// set it.
        /// </summary>
        private InvitationConfigDataContract _invitationConfig;
        
        /// <summary>
        /// A nullable long, so null (not reported) differs from 0 (none added).
        /// </summary>
        private System.Nullable<long> _countAddedInvitations;
        
        /// <summary>
        /// A nullable int. CountAddedInvitations is a long, so moving a value from that field into
        /// this one needs an explicit cast.
        /// </summary>
        private System.Nullable<int> _numberInvitedCompanies;
        
        /// <summary>
        /// A nullable int sent independently of NumberInvitedCompanies. For example, 12 here and 5
        /// there is carried as given, since no rule links them.
        /// </summary>
        private System.Nullable<int> _numberDirectInvitedCompanies;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Body member; the list travels as a single part named InvitedParties.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<InvitedPartiesDataContract> InvitedParties
        {
            get
            {
                return this._invitedParties;
            }
            set
            {
                this._invitedParties = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public InvitationConfigDataContract InvitationConfig
        {
            get
            {
                return this._invitationConfig;
            }
            set
            {
                this._invitationConfig = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> CountAddedInvitations
        {
            get
            {
                return this._countAddedInvitations;
            }
            set
            {
                this._countAddedInvitations = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> NumberInvitedCompanies
        {
            get
            {
                return this._numberInvitedCompanies;
            }
            set
            {
                this._numberInvitedCompanies = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> NumberDirectInvitedCompanies
        {
            get
            {
                return this._numberDirectInvitedCompanies;
            }
            set
            {
                this._numberDirectInvitedCompanies = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the cached extension data.
        /// </summary>
        /// <value>Cached extension data.</value>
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
