/*
 * WCF message contract for the ChangeProcurementContractScheduleContractModification request. It
 * carries the ModificationUniqueIdentifier and four obligation groups: liquidation, reversion,
 * post-consumption obligation and environment obligation. Each group has a nullable flag and
 * nullable start and end dates, and every group except liquidation also has a reason string. Three
 * contract-level dates and the minute document follow. Every property is a plain get/set over its
 * field with no check, so the message carries whatever combination the caller sets. Caller context
 * comes from the RequestMessageDataContract base.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    using System.ServiceModel;
    
    
    /// <summary>
    /// Request message for ChangeProcurementContractScheduleContractModification.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class ChangeProcurementContractScheduleContractModificationRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Plain string, null unless set; the message does not check its format or that it is
        /// present.
        /// </summary>
        private string _modificationUniqueIdentifier;
        
        /// <summary>
        /// Liquidation group: flag plus start and end dates, with no reason field, unlike the other
        /// three groups. As with every flag here, null, true and false stay distinct, so a caller
        /// can leave a flag out instead of sending false.
        /// </summary>
        private System.Nullable<bool> _liquidation;
        
        /// <summary>
        /// Nullable dates default to null, and nothing here checks their order: a start later than
        /// its end is stored and sent as given.
        /// </summary>
        private System.Nullable<System.DateTime> _liquidationStartDate;
        
        /// <summary>
        /// Nothing ties this date to the Liquidation flag: Liquidation false with both dates set,
        /// or true with both null, passes through unchanged.
        /// </summary>
        private System.Nullable<System.DateTime> _liquidationEndDate;
        
        /// <summary>
        /// Reversion group: flag, start and end dates and a reason string.
        /// </summary>
        private System.Nullable<bool> _reversion;
        
        /// <summary>
        /// The end date field is declared before the start date here. This has no effect on the
        /// wire, because no MessageBodyMember sets Order and WCF then orders body parts by name.
        /// </summary>
        private System.Nullable<System.DateTime> _reversionEndDate;
        
        /// <summary>
        /// Free text with no length or content check; null unless set.
        /// </summary>
        private string _reversionReason;
        
        private System.Nullable<System.DateTime> _reversionStartDate;
        
        /// <summary>
        /// Post-consumption obligation group: flag, start and end dates, then a reason string.
        /// </summary>
        private System.Nullable<bool> _postConsumptionObligation;
        
        /// <summary>
        /// Like the other start/end pairs, these are not compared with each other or with
        /// ContractEndDate.
        /// </summary>
        private System.Nullable<System.DateTime> _postConsumptionObligationStartDate;
        
        private System.Nullable<System.DateTime> _postConsumptionObligationEndDate;
        
        /// <summary>
        /// Null unless set; nothing requires it when PostConsumptionObligation is true.
        /// </summary>
        private string _postConsumptionObligationReason;
        
        /// <summary>
        /// Environment obligation group, the same shape as the post-consumption group: flag, start,
        /// end and reason.
        /// </summary>
        private System.Nullable<bool> _environmentObligation;
        
        private System.Nullable<System.DateTime> _environmentObligationStartDate;
        
        private System.Nullable<System.DateTime> _environmentObligationEndDate;
        
        /// <summary>
        /// Null unless set; it is not required by the flag.
        /// </summary>
        private string _environmentObligationReason;
        
        /// <summary>
        /// Contract-level dates, each nullable and not compared with one another or with any
        /// group's dates.
        /// </summary>
        private System.Nullable<System.DateTime> _contractEndDate;
        
        private System.Nullable<System.DateTime> _deliverEndDate;
        
        private System.Nullable<System.DateTime> _contractSaleDate;
        
        /// <summary>
        /// Document type from the common library; null unless set, and stored without any check of
        /// its content.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract _minuteDocument;
        
        /// <summary>
        /// NonSerialized keeps the extension data out of field-based serialization; it is also not
        /// a body member.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected and without an explicit base call, so it runs the base parameterless
        /// constructor and leaves every field at its default, which is null for each nullable and
        /// string.
        /// </summary>
        protected ChangeProcurementContractScheduleContractModificationRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Passes the caller to RequestMessageDataContract and sets no body field, so all schedule
        /// members start null.
        /// </summary>
        public ChangeProcurementContractScheduleContractModificationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public ChangeProcurementContractScheduleContractModificationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Body part named ModificationUniqueIdentifier, since no Name is given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ModificationUniqueIdentifier
        {
            get
            {
                return this._modificationUniqueIdentifier;
            }
            set
            {
                this._modificationUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Each flag property exposes System.Nullable&lt;bool&gt;, so code reading it must handle
        /// null, for example with Liquidation.GetValueOrDefault(), which gives false for null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> Liquidation
        {
            get
            {
                return this._liquidation;
            }
            set
            {
                this._liquidation = value;
            }
        }
        
        /// <summary>
        /// DateTime values pass through with the Kind they were set with; nothing here converts to
        /// UTC or strips the time part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> LiquidationStartDate
        {
            get
            {
                return this._liquidationStartDate;
            }
            set
            {
                this._liquidationStartDate = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> LiquidationEndDate
        {
            get
            {
                return this._liquidationEndDate;
            }
            set
            {
                this._liquidationEndDate = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> Reversion
        {
            get
            {
                return this._reversion;
            }
            set
            {
                this._reversion = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> ReversionEndDate
        {
            get
            {
                return this._reversionEndDate;
            }
            set
            {
                this._reversionEndDate = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ReversionReason
        {
            get
            {
                return this._reversionReason;
            }
            set
            {
                this._reversionReason = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> ReversionStartDate
        {
            get
            {
                return this._reversionStartDate;
            }
            set
            {
                this._reversionStartDate = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> PostConsumptionObligation
        {
            get
            {
                return this._postConsumptionObligation;
            }
            set
            {
                this._postConsumptionObligation = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> PostConsumptionObligationStartDate
        {
            get
            {
                return this._postConsumptionObligationStartDate;
            }
            set
            {
                this._postConsumptionObligationStartDate = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> PostConsumptionObligationEndDate
        {
            get
            {
                return this._postConsumptionObligationEndDate;
            }
            set
            {
                this._postConsumptionObligationEndDate = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PostConsumptionObligationReason
        {
            get
            {
                return this._postConsumptionObligationReason;
            }
            set
            {
                this._postConsumptionObligationReason = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> EnvironmentObligation
        {
            get
            {
                return this._environmentObligation;
            }
            set
            {
                this._environmentObligation = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> EnvironmentObligationStartDate
        {
            get
            {
                return this._environmentObligationStartDate;
            }
            set
            {
                this._environmentObligationStartDate = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> EnvironmentObligationEndDate
        {
            get
            {
                return this._environmentObligationEndDate;
            }
            set
            {
                this._environmentObligationEndDate = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string EnvironmentObligationReason
        {
            get
            {
                return this._environmentObligationReason;
            }
            set
            {
                this._environmentObligationReason = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> ContractEndDate
        {
            get
            {
                return this._contractEndDate;
            }
            set
            {
                this._contractEndDate = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> DeliverEndDate
        {
            get
            {
                return this._deliverEndDate;
            }
            set
            {
                this._deliverEndDate = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> ContractSaleDate
        {
            get
            {
                return this._contractSaleDate;
            }
            set
            {
                this._contractSaleDate = value;
            }
        }
        
        /// <summary>
        /// Body part carrying the whole document object; the setter stores the reference given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract MinuteDocument
        {
            get
            {
                return this._minuteDocument;
            }
            set
            {
                this._minuteDocument = value;
            }
        }
        
        /// <summary>
        /// Required by IExtensibleDataObject; it has no MessageBodyMember attribute, so it is not a
        /// body part.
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
