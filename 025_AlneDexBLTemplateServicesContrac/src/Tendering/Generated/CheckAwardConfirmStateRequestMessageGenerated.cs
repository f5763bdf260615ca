/*
 * Generated request body for checking the confirm state of an award; it carries one award id as a
 * message body member. Construction goes through one of three constructors that forward to
 * RequestMessageDataContract, and the concrete subclass exposes the same three.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Community;
using AlneDex.Services.Marketplace.Contracts.Community.Contract;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using AlneDex.Services.Marketplace.Contracts.Shared.Search;
using AlneDex.Services.Community.Contracts.DownloadCenter;
using AlneDex.Services.Community.Contracts.Marketplace;
using AlneDex.Services.Community.Contracts.Storage;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class CheckAwardConfirmStateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// A long defaults to 0, so a request built without setting AwardId sends 0 rather than
        /// failing; nothing here rejects 0 or negative ids.
        /// </summary>
        private long _awardId;
        
        /// <summary>
        /// NonSerialized keeps this field out of serializers that honour that attribute.
        /// </summary>
        [global::System.NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// DefaultConstructor
        /// </summary>
        protected CheckAwardConfirmStateRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Mandatory Request Member constructor
        ///	Is used when Initializing contract DataMembers on Request flow
        /// </summary>
        public CheckAwardConfirmStateRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Deserialization constructor
        /// Is used when Initializing contract DataMembers when message is Deserialized
        /// </summary>
        public CheckAwardConfirmStateRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        
        /// <summary>
        /// Award Identification
        /// </summary>
        [MessageBodyMember]
        public long AwardId
        {
            get { return _awardId; }
            set { _awardId = value; }
        }
        
        /// <summary>
        /// Has no MessageBodyMember attribute, so it stays out of the message body; it exists for
        /// IExtensibleDataObject.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
