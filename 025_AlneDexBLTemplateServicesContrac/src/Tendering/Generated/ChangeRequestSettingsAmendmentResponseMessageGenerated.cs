/*
 * Generated response body for a settings amendment, carrying only a success flag as a message body
 * member. No constructor is declared, so the implicit public parameterless one is used, and the
 * flag starts out false.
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
    public class ChangeRequestSettingsAmendmentResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// A bool, not a Nullable, so there is no unset state: a response that nobody filled in
        /// reads as false.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// NonSerialized keeps this field out of serializers that honour that attribute.
        /// </summary>
        [global::System.NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Sucess operation indicator
        /// </summary>
        [MessageBodyMember]
        public bool Success
        {
            get { return _success; }
            set { _success = value; }
        }
        
        /// <summary>
        /// Satisfies IExtensibleDataObject; because it lacks MessageBodyMember, it is left out of
        /// the message body.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }        
    }
}
