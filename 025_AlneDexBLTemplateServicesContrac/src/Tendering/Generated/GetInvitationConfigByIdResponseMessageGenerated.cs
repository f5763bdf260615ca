/*
 * Shapes the reply to the invitation-configuration-by-id request as a WCF message contract. The
 * body holds one InvitationConfigDataContract beside the common ResponseMessageDataContract
 * fields. The derived response class adds only a public parameterless constructor, so services set
 * InvitationConfig after creating it.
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
    public partial class GetInvitationConfigByIdResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Starts null; a response whose configuration is never assigned carries null, so readers
        /// must allow for it.
        /// </summary>
        private InvitationConfigDataContract _invitationConfig;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The same InvitationConfigDataContract type also appears in the invited-parties request
        /// and response, so one configuration object fits all these messages.
        /// </summary>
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
