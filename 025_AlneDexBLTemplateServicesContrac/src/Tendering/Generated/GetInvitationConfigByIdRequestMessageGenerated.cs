/*
 * Defines the request that fetches an invitation configuration by its id, as a WCF message
 * contract with a single long InvitationId in the body. Caller details go to the
 * RequestMessageDataContract base through one of two public constructors, and the derived request
 * class forwards those same forms here.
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
    public partial class GetInvitationConfigByIdRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// A long that starts at 0, so a request whose id is never set asks for id 0 rather than
        /// omitting it.
        /// </summary>
        private long _invitationId;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, which leaves the two public constructors as the only way to build the message
        /// outside derived classes.
        /// </summary>
        protected GetInvitationConfigByIdRequestMessageGenerated() 
        {
        }
        
        /// <summary>
        /// Passes the caller to the base. InvitationId is not taken here, so it must be set through
        /// the property after construction.
        /// </summary>
        public GetInvitationConfigByIdRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Same as the caller form, but takes prepared RequestMessageInfo.
        /// </summary>
        public GetInvitationConfigByIdRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Named body part; renaming the property changes the element name on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long InvitationId
        {
            get
            {
                return this._invitationId;
            }
            set
            {
                this._invitationId = value;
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
