/*
 * Holds the request for saving a procedure's interested list to publish, with four body members:
 * the current list, RelatedPPIs2Save, the procedure profile instance id and a community-publish
 * flag. Each is a plain get/set over a private field with no validation. The public constructors
 * forward a caller or request info to the base request type, while the protected parameterless one
 * serves the derived SaveProcedureInterestedListToPublishRequestMessage.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class SaveProcedureInterestedListToPublishRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// The same contract type comes back as SavedList on the response.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureInterestedListToPublishDataContract _currentInterestedListToPublish;

        /// <summary>
        /// Null until set, which is not the same as an empty list; its items use the query
        /// result-set contract type rather than the list contract type.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> _relatedPPIs2Save;

        /// <summary>
        /// A long defaults to 0, so a request that never sets the id sends 0.
        /// </summary>
        private long _procedureProfileInstanceId;

        /// <summary>
        /// Defaults to false when not assigned.
        /// </summary>
        private bool _publishToCommunity;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types can construct the message without a caller or request
        /// info.
        /// </summary>
        protected SaveProcedureInterestedListToPublishRequestMessageGenerated() {
        }

        public SaveProcedureInterestedListToPublishRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public SaveProcedureInterestedListToPublishRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureInterestedListToPublishDataContract CurrentInterestedListToPublish
        {
            get
            {
                return this._currentInterestedListToPublish;
            }
            set
            {
                this._currentInterestedListToPublish = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> RelatedPPIs2Save
        {
            get
            {
                return this._relatedPPIs2Save;
            }
            set
            {
                this._relatedPPIs2Save = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long ProcedureProfileInstanceId
        {
            get
            {
                return this._procedureProfileInstanceId;
            }
            set
            {
                this._procedureProfileInstanceId = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool PublishToCommunity
        {
            get
            {
                return this._publishToCommunity;
            }
            set
            {
                this._publishToCommunity = value;
            }
        }

        /// <summary>
        /// Has no MessageBodyMember attribute, so it is not a body element.
        /// </summary>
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
