namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;

    /// <summary>
    /// Message for Controller InitSIIFIntegrationItemEdit action.
    /// </summary>
    [MessageContract()]
    public class InitSIIFIntegrationItemEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// All possible options
        /// </summary>
        private CustomListDataContract<ItemTypeEnumDataContract> _allOptions;
        
        /// <summary>
        /// Current SIIFIntegrationItem
        /// </summary>
        private SIIFIntegrationItemDataContract _currentSIIFIntegrationItem;
        
        /// <summary>
        /// PCI code
        /// </summary>
        private string _pCICode;
        
        /// <summary>
        /// Procedure request Id
        /// </summary>
        private System.Nullable<long> _requestId;
        
        /// <summary>
        /// procedure request model key
        /// </summary>
        private string _requestModelKey;
        
        /// <summary>
        /// Procedure award Id
        /// </summary>
        private System.Nullable<long> _awardId;
        
        /// <summary>
        /// procedure award model key
        /// </summary>
        private string _awardModelKey;
        
        /// <summary>
        /// Currency
        /// </summary>
        private CurrencyRefDataDataContract _currentCurrency;
        
        /// <summary>
        /// Current procedure request
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract _currentRequest;
        
        /// <summary>
        /// Current amendment
        /// </summary>
        private RequestAmendmentDataContract _currentAmendment;
        
        /// <summary>
        /// Is Company registerd in SIIF
        /// </summary>
        private System.Nullable<bool> _companyRegisterInSIIF;
        
        /// <summary>
        /// Balance is visible
        /// </summary>
        private System.Nullable<bool> _balanceIsVisible;
        /// <summary>
        /// Not written to the message body; only holds unknown members.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;


        /// <summary>
        /// Property for All possible options
        /// </summary>
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<ItemTypeEnumDataContract> AllOptions
        {
            get
            {
                // The list may be null or empty; a page that builds a dropdown from it must handle
                // both.
                return _allOptions;
            }
            set
            {
                _allOptions = value;
            }
        }

        /// <summary>
        /// Property for Current SIIFIntegrationItem
        /// </summary>
        [MessageBodyMemberAttribute()]
        public SIIFIntegrationItemDataContract CurrentSIIFIntegrationItem
        {
            get
            {
                // Null when no item exists yet, for example when a new item is being created.
                return _currentSIIFIntegrationItem;
            }
            set
            {
                _currentSIIFIntegrationItem = value;
            }
        }

        /// <summary>
        /// Property for PCI code
        /// </summary>
        [MessageBodyMemberAttribute()]
        public string PCICode
        {
            get
            {
                return _pCICode;
            }
            set
            {
                _pCICode = value;
            }
        }

        /// <summary>
        /// Property for Procedure request Id
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<long> RequestId
        {
            get
            {
                // Both id and model key are sent; a null id with a key set, or the reverse, must
                // be handled by the reader.
                return _requestId;
            }
            set
            {
                _requestId = value;
            }
        }

        /// <summary>
        /// Property for procedure request model key
        /// </summary>
        [MessageBodyMemberAttribute()]
        public string RequestModelKey
        {
            get
            {
                return _requestModelKey;
            }
            set
            {
                _requestModelKey = value;
            }
        }

        /// <summary>
        /// Property for Procedure award Id
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<long> AwardId
        {
            get
            {
                // Award id and request id may both be set; nothing here forces only one of them.
                return _awardId;
            }
            set
            {
                _awardId = value;
            }
        }

        /// <summary>
        /// Property for procedure award model key
        /// </summary>
        [MessageBodyMemberAttribute()]
        public string AwardModelKey
        {
            get
            {
                return _awardModelKey;
            }
            set
            {
                _awardModelKey = value;
            }
        }

        /// <summary>
        /// Property for Currency
        /// </summary>
        [MessageBodyMemberAttribute()]
        public CurrencyRefDataDataContract CurrentCurrency
        {
            get
            {
                // May be null; amounts shown without it have no currency.
                return _currentCurrency;
            }
            set
            {
                _currentCurrency = value;
            }
        }

        /// <summary>
        /// Property for Current procedure request
        /// </summary>
        [MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract CurrentRequest
        {
            get
            {
                return _currentRequest;
            }
            set
            {
                _currentRequest = value;
            }
        }

        /// <summary>
        /// Property for Current amendment
        /// </summary>
        [MessageBodyMemberAttribute()]
        public RequestAmendmentDataContract CurrentAmendment
        {
            get
            {
                // Null when the request has no current amendment.
                return _currentAmendment;
            }
            set
            {
                _currentAmendment = value;
            }
        }

        /// <summary>
        /// Property for Is Company registerd in SIIF
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<bool> CompanyRegisterInSIIF
        {
            get
            {
                // Null means registration was not checked, which differs from false.
                return _companyRegisterInSIIF;
            }
            set
            {
                _companyRegisterInSIIF = value;
            }
        }

        /// <summary>
        /// Property for Balance is visible
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<bool> BalanceIsVisible
        {
            get
            {
                // Tri-state: the page should treat null as not decided, not as visible.
                return _balanceIsVisible;
            }
            set
            {
                _balanceIsVisible = value;
            }
        }
        public ExtensionDataObject ExtensionData
        {
            get
            {
                // Null unless a serializer stored unknown members.
                return this._extensionDataField;
            }
            set
            {
                // Replacing this drops unknown members kept from an earlier read.
                this._extensionDataField = value;
            }
        }
    }
}
