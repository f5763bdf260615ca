/*
 * Generated request body for switching the state of supplier evaluation quests: a list of quest
 * ids and a single target state, both message body members. There is one NewState for the whole
 * list, not one per id. Three constructors forward to RequestMessageDataContract, and the concrete
 * subclass mirrors them.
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
    public class ChangeSupplierEvaluationQuestStateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The class stores whatever list is assigned; it neither removes duplicate ids nor rejects
        /// an empty list.
        /// </summary>
        private CustomListDataContract<long> _supplierEvaluationQuestsIds;
        /// <summary>
        /// A plain bool with no unset state: a request that never assigns it sends false.
        /// </summary>
        private bool _newState;
        
        /// <summary>
        /// NonSerialized keeps this field out of serializers that honour that attribute.
        /// </summary>
        [global::System.NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// DefaultConstructor
        /// </summary>
        protected ChangeSupplierEvaluationQuestStateRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Mandatory Request Member constructor
        ///	Is used when Initializing contract DataMembers on Request flow
        /// </summary>
        public ChangeSupplierEvaluationQuestStateRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Deserialization constructor
        /// Is used when Initializing contract DataMembers when message is Deserialized
        /// </summary>
        public ChangeSupplierEvaluationQuestStateRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        
        /// <summary>
        /// Returns the list as stored; nothing here copies it or checks its contents.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> SupplierEvaluationQuestsIds
        {
            get { return _supplierEvaluationQuestsIds; }
            set { _supplierEvaluationQuestsIds = value; }
        }
        
        [MessageBodyMember]
        public bool NewState
        {
            get { return _newState; }
            set { _newState = value; }
        }
        
        /// <summary>
        /// Kept out of the body because it carries no MessageBodyMember attribute.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
