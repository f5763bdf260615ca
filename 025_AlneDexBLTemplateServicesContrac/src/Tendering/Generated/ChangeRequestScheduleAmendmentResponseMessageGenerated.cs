/*
 * Generated response body for a schedule amendment change: a success flag plus a list of opening
 * phase configurations. Each is a private field behind a pass-through property marked as a message
 * body member. No constructor is declared, so the class gets an implicit public parameterless one.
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
    public class ChangeRequestScheduleAmendmentResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// A plain bool with no unset state, so a response built without assigning Success reads as
        /// false.
        /// </summary>
        private bool _success;
        private CustomListDataContract<OpeningPhaseConfigDataContract> _openingPhaseConfiguration;
        
        /// <summary>
        /// NonSerialized keeps this field out of serializers that honour that attribute; the
        /// ExtensionData property below is its only access point.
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
        /// Set independently of Success; nothing here ties the list's contents to the flag or fills
        /// it automatically.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<OpeningPhaseConfigDataContract> OpeningPhaseConfiguration
        {
            get { return _openingPhaseConfiguration; }
            set { _openingPhaseConfiguration = value; }
        }
        
        /// <summary>
        /// Implements IExtensibleDataObject. It has no MessageBodyMember attribute, so it is not
        /// written as a part of the message body.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }        
    }
}
