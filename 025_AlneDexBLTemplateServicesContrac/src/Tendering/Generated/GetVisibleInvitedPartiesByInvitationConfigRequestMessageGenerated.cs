/*
 * Request message asking for the invited parties of one invitation configuration. It carries
 * optional paging bounds, optional ordering, a supplier text filter and two boolean switches. All
 * seven settings are body members backed by plain fields with no validation, so the object checks
 * neither that StartIdx is below EndIdx nor that the configuration id is positive. Construction
 * goes through the two public constructors, which supply caller context to the base request
 * contract.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract()]
    public class GetVisibleInvitedPartiesByInvitationConfigRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Non-nullable, so a request built without setting it carries 0.
        /// </summary>
        private long _invitationConfigId;
        
        /// <summary>
        /// StartIdx and EndIdx are nullable ints, so a caller can leave either bound null. This
        /// class enforces no relationship between the two.
        /// </summary>
        private System.Nullable<int> _startIdx;
        
        private System.Nullable<int> _endIdx;
        
        /// <summary>
        /// Defaults to false when left unset, so the flag has to be set explicitly to turn it on.
        /// </summary>
        private bool _returnAlsoIsVisibleToBuyerFalse;
        
        /// <summary>
        /// System.Nullable only wraps value types, so the order-parameter type is a struct or enum.
        /// Null leaves ordering unspecified.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.GetVisibleInvitedPartiesByInvitationConfigurationOrderParamDataContract> _orderParam;
        
        /// <summary>
        /// May be null or empty; this class passes it on unchanged.
        /// </summary>
        private string _supplierFilter;
        
        /// <summary>
        /// Also false by default.
        /// </summary>
        private bool _fillBusinessCards;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected to force callers through the constructors that supply caller context.
        /// </summary>
        protected GetVisibleInvitedPartiesByInvitationConfigRequestMessageGenerated() :
                base()
        {
        }
        
        public GetVisibleInvitedPartiesByInvitationConfigRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public GetVisibleInvitedPartiesByInvitationConfigRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public long InvitationConfigId
        {
            get
            {
                return this._invitationConfigId;
            }
            set
            {
                this._invitationConfigId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<int> StartIdx
        {
            get
            {
                return this._startIdx;
            }
            set
            {
                this._startIdx = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<int> EndIdx
        {
            get
            {
                return this._endIdx;
            }
            set
            {
                this._endIdx = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public bool ReturnAlsoIsVisibleToBuyerFalse
        {
            get
            {
                return this._returnAlsoIsVisibleToBuyerFalse;
            }
            set
            {
                this._returnAlsoIsVisibleToBuyerFalse = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.GetVisibleInvitedPartiesByInvitationConfigurationOrderParamDataContract> OrderParam
        {
            get
            {
                return this._orderParam;
            }
            set
            {
                this._orderParam = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string SupplierFilter
        {
            get
            {
                return this._supplierFilter;
            }
            set
            {
                this._supplierFilter = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public bool FillBusinessCards
        {
            get
            {
                return this._fillBusinessCards;
            }
            set
            {
                this._fillBusinessCards = value;
            }
        }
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
