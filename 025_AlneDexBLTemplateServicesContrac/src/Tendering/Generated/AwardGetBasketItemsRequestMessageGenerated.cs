namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;

    [System.ServiceModel.MessageContractAttribute()]
    public partial class AwardGetBasketItemsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Non-nullable, so an unset id is sent as zero rather than left out.
        /// </summary>
        private long _comparativeAnalysisId;

        /// <summary>
        /// Also a plain long; zero is sent when the owner id is not set.
        /// </summary>
        private long _ownerId;
        
        /// <summary>
        /// Sent alongside OwnerId; the message does not require the two to agree.
        /// </summary>
        private string _ownerCode;
        
        /// <summary>
        /// Line to continue paging from; pairs with NextLineIdentifier in the reply, so passing
        /// that value back fetches the next page.
        /// </summary>
        private string _baseLineIdentifier;
        
        /// <summary>
        /// Number of items asked for per page; a plain long with no range check here, so zero or a
        /// negative value reaches the service.
        /// </summary>
        private long _pageSize;
        
        /// <summary>
        /// Supplier line ids that restrict the basket items returned; may be null or empty.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _supplierLines;
        
        /// <summary>
        /// Identifier the caller attaches to this request; passed through without checks.
        /// </summary>
        private string _requestUniqueIdentifier;

        /// <summary>
        /// Kept out of serialization; only preserves unmodelled members.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected constructor to prevent initialization of a MessageContract without mandatory constructor parameters (request caller),
        /// do not remove, required for serialization. 
        /// </summary>
        protected AwardGetBasketItemsRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Create a request message and add the request caller information to the message.
        /// </summary>
        /// <param name="reqCaller">needed to pass down request caller info (current client, TraceId etc)</param>
        public AwardGetBasketItemsRequestMessageGenerated(IRequestCaller reqCaller)
                : base(reqCaller)
        {
        }

        /// <summary>
        /// Creating a request message and add the request caller information to the message.
        /// </summary>
        /// <param name="requestCallerInfo">needed to pass down request caller info (current client, TraceId etc)</param>
        public AwardGetBasketItemsRequestMessageGenerated(RequestMessageInfo reqInfo)
                : base(reqInfo)
        {
        }

        /// <summary>
        /// <para xml:lang="en">Wrapped property for ComparativeAnalysisId</para>
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long ComparativeAnalysisId
        {
            get
            {
                return this._comparativeAnalysisId;
            }
            set
            { this._comparativeAnalysisId = value; }
        }

        /// <summary>
        /// /// <para xml:lang="en">Wrapped property for OwnerId</para>
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long OwnerId
        {
            get
            {
                return this._ownerId;
            }
            set
            { this._ownerId = value; }
        }

        /// <summary>
        /// /// <para xml:lang="en">Wrapped property for OwnerCode</para>
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string OwnerCode
        {
            get
            {
                return this._ownerCode;
            }
            set
            { this._ownerCode = value; }
        }

        /// <summary>
        /// /// <para xml:lang="en">Wrapped property for BaseLineIdentifier</para>
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BaseLineIdentifier
        {
            get
            {
                return this._baseLineIdentifier;
            }
            set
            { this._baseLineIdentifier = value; }
        }

        /// <summary>
        /// /// <para xml:lang="en">Wrapped property for PageSize</para>
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long PageSize
        {
            get
            {
                return this._pageSize;
            }
            set
            { this._pageSize = value; }
        }

        /// <summary>
        /// /// <para xml:lang="en">Wrapped property for SupplierLines</para>
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SupplierLines
        {
            get
            {
                // Returns the same list instance that was set; changes through either reference
                // are shared.
                return this._supplierLines;
            }
            set
            {
                this._supplierLines = value;
            }
        }

        /// <summary>
        /// <para xml:lang="en">Wrapped property for RequestUniqueIdentifier</para>
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestUniqueIdentifier
        {
            get
            {
                return this._requestUniqueIdentifier;
            }
            set
            {
                this._requestUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// <para xml:lang="en">Gets or sets the structure containing all custom data contract information.</para>
        /// <para xml:lang="pt">Obtém ou estabelece a estrutura contendo toda a informação de "custom data contracts" (contratos de dados).</para>
        /// </summary>
        public ExtensionDataObject ExtensionData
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
