namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;

    [System.ServiceModel.MessageContractAttribute()]
    public partial class AwardGetBoQItemsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Non-nullable; zero is sent when the caller leaves it unset.
        /// </summary>
        private long _comparativeAnalysisId;

        /// <summary>
        /// Plain long; sent as zero when not set.
        /// </summary>
        private long _ownerId;
        
        private string _ownerCode;

        /// <summary>
        /// Source whose bill of quantities is listed; the basket request has no such field.
        /// </summary>
        private string _sourceIdentifier;
        
        /// <summary>
        /// Paging cursor; pass the previous reply's NextLineIdentifier here to get the following
        /// page.
        /// </summary>
        private string _baseLineIdentifier;
        
        /// <summary>
        /// Items per page; no range check here, so zero or negative values reach the service as
        /// given.
        /// </summary>
        private long _pageSize;
        
        /// <summary>
        /// Identifier the caller attaches to this request; passed through unchanged.
        /// </summary>
        private string _requestUniqueIdentifier;
        
        /// <summary>
        /// Award whose items are listed; unlike the basket request, this one is tied to an award
        /// identifier.
        /// </summary>
        private string _awardUniqueIdentifier;

        /// <summary>
        /// Excluded from serialization; holds unknown members for round-tripping.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected constructor to prevent initialization of a MessageContract without mandatory constructor parameters (request caller),
        /// do not remove, required for serialization. 
        /// </summary>
        protected AwardGetBoQItemsRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Create a request message and add the request caller information to the message.
        /// </summary>
        /// <param name="reqCaller">needed to pass down request caller info (current client, TraceId etc)</param>
        public AwardGetBoQItemsRequestMessageGenerated(IRequestCaller reqCaller)
                : base(reqCaller)
        {
        }

        /// <summary>
        /// Creating a request message and add the request caller information to the message.
        /// </summary>
        /// <param name="requestCallerInfo">needed to pass down request caller info (current client, TraceId etc)</param>
        public AwardGetBoQItemsRequestMessageGenerated(RequestMessageInfo reqInfo)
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
        /// /// <para xml:lang="en">Wrapped property for SourceIdentifier</para>
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SourceIdentifier
        {
            get
            {
                return this._sourceIdentifier;
            }
            set
            { this._sourceIdentifier = value; }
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
        /// <para xml:lang="en">Wrapped property for AwardUniqueIdentifier</para>
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string AwardUniqueIdentifier
        {
            get
            {
                return this._awardUniqueIdentifier;
            }
            set
            { this._awardUniqueIdentifier = value; }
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
