namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    using System;
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
    using System.ServiceModel;

    /// <summary>
    /// Message for Controller InitSPGRIntegrationItemEdit action.
    /// </summary>
    [MessageContract()]
    public class InitSPGRIntegrationItemEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Current SPGRIntegrationItem
        /// </summary>
        private SPGRIntegrationItemDataContract _currentSPGRIntegrationItem;
        
        /// <summary>
        /// PCI code
        /// </summary>
        private string _pCICode;
        
        /// <summary>
        /// BPIN codes
        /// </summary>
        private CustomListDataContract<string> _bPINCodes;
        
        /// <summary>
        /// Procedure request Id
        /// </summary>
        private System.Nullable<long> _requestId;
        
        /// <summary>
        /// procedure request model key
        /// </summary>
        private string _requestModelKey;
        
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
        private AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentDataContract _currentAmendment;
        
        /// <summary>
        /// Is BPIN visible
        /// </summary>
        private System.Nullable<bool> _isBPINVisible;
        /// <summary>
        /// Not written to the message body; only holds unknown members.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;


        /// <summary>
        /// Property for Current SPGRIntegrationItem
        /// </summary>
        [MessageBodyMemberAttribute()]
        public SPGRIntegrationItemDataContract CurrentSPGRIntegrationItem
        {
            get
            {
                // Null when no item exists yet.
                return _currentSPGRIntegrationItem;
            }
            set
            {
                _currentSPGRIntegrationItem = value;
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
        /// Property for BPIN codes
        /// </summary>
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<string> BPINCodes
        {
            get
            {
                // A list of plain strings; it may be null or empty, and duplicates are not removed
                // here.
                return _bPINCodes;
            }
            set
            {
                _bPINCodes = value;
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
                // Both id and model key travel together; the reader must handle either being null.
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
        public AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentDataContract CurrentAmendment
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
        /// Property for Is BPIN visible
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsBPINVisible
        {
            get
            {
                // Tri-state: decides whether BPINCodes is shown, but the list may be sent either
                // way.
                return _isBPINVisible;
            }
            set
            {
                _isBPINVisible = value;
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
