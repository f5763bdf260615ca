/*
 * Generated response body for a supplier evaluation quest state change: an overall success flag
 * and a list of location names reported in error, both message body members. No constructor is
 * declared, so the implicit public parameterless one is used.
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
    public class ChangeSupplierEvaluationQuestStateResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Defaults to false, so an unfilled response reads as unsuccessful. It is set separately
        /// from LocationsNamesInError, and nothing here derives one from the other.
        /// </summary>
        private bool _operationSuccess;
        /// <summary>
        /// The names travel as plain strings; this class neither fills the list nor checks it
        /// against OperationSuccess.
        /// </summary>
        private CustomListDataContract<string> _locationsNamesInError;
        
        /// <summary>
        /// NonSerialized keeps this field out of serializers that honour that attribute.
        /// </summary>
        [global::System.NonSerialized]
        private ExtensionDataObject _extensionDataField;
        [MessageBodyMember]
        public bool OperationSuccess
        {
            get { return _operationSuccess; }
            set { _operationSuccess = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<string> LocationsNamesInError
        {
            get { return _locationsNamesInError; }
            set { _locationsNamesInError = value; }
        }
        
        /// <summary>
        /// Without MessageBodyMember it is not a body part; it satisfies IExtensibleDataObject and
        /// holds whatever is assigned to it.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }        
    }
}
