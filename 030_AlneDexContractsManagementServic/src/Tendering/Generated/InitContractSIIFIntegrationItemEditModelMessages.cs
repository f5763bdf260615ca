/*
 * Carries the data for initialising a SIIF integration item edit model between client and service
 * as a pair of WCF message contracts. The request adds no body members beyond what
 * RequestMessageDataContract gives it. The response returns the item, its procurement contract,
 * the item-type option list, codes and visibility flags. Each Generated class is partial and has a
 * subclass of the same name without the suffix in the parent namespace that only forwards
 * constructors. Every property is a bare get/set over a private field, so nothing is validated and
 * every value stays null until set.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    
    
    [MessageContract()]
    public partial class InitContractSIIFIntegrationItemEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// NonSerialized makes formatters that follow the Serializable model skip this field, and
        /// because it has no MessageBodyMember, WCF does not write it into the body either.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Protected, so only derived types can build a request without an IRequestCaller or
        /// RequestMessageInfo; all other code must pass one of the two.
        /// </summary>
        protected InitContractSIIFIntegrationItemEditModelRequestMessageGenerated()
        {
        }
        /// <summary>
        /// Hands the caller straight to the RequestMessageDataContract constructor; this class
        /// keeps no reference of its own to it.
        /// </summary>
        public InitContractSIIFIntegrationItemEditModelRequestMessageGenerated(IRequestCaller reqCaller) : 
            base(reqCaller)
        {
        }
        public InitContractSIIFIntegrationItemEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
            base(reqInfo)
        {
        }
        /// <summary>
        /// Holds members that a DataContractSerializer found no place for, as IExtensibleDataObject
        /// requires; the class only stores and returns the object.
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
    
    [MessageContract()]
    public partial class InitContractSIIFIntegrationItemEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// All backing fields below start as null, the references and the Nullable&lt;T&gt; values
        /// alike, so a response sent before they are filled carries empty members.
        /// </summary>
        private CustomListDataContract<ItemTypeEnumDataContract> _allOptions;
        private SIIFIntegrationItemDataContract _currentSIIFIntegrationItem;
        private string _pCICode;
        private Nullable<long> _contractId;
        private string _contractModelKey;
        private string _currentCurrencyCode;
        private Nullable<bool> _companyRegisterInSIIF;
        private ProcurementContractDataContract _currentContract;
        private Nullable<bool> _balanceIsVisible;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public CustomListDataContract<ItemTypeEnumDataContract> AllOptions
        {
            get
            {
                return this._allOptions;
            }
            set
            {
                this._allOptions = value;
            }
        }
        
        [MessageBodyMember()]
        public SIIFIntegrationItemDataContract CurrentSIIFIntegrationItem
        {
            get
            {
                return this._currentSIIFIntegrationItem;
            }
            set
            {
                this._currentSIIFIntegrationItem = value;
            }
        }
        
        [MessageBodyMember()]
        public string PCICode
        {
            get
            {
                return this._pCICode;
            }
            set
            {
                this._pCICode = value;
            }
        }
        
        /// <summary>
        /// Nullable&lt;long&gt;, so an absent id is null, not 0; reading Value while HasValue is
        /// false throws InvalidOperationException.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<long> ContractId
        {
            get
            {
                return this._contractId;
            }
            set
            {
                this._contractId = value;
            }
        }
        
        [MessageBodyMember()]
        public string ContractModelKey
        {
            get
            {
                return this._contractModelKey;
            }
            set
            {
                this._contractModelKey = value;
            }
        }
        
        /// <summary>
        /// Stored as given with no format or length check, so null, an empty string or any other
        /// text passes through unchanged.
        /// </summary>
        [MessageBodyMember()]
        public string CurrentCurrencyCode
        {
            get
            {
                return this._currentCurrencyCode;
            }
            set
            {
                this._currentCurrencyCode = value;
            }
        }
        
        /// <summary>
        /// Has three states: true, false, and null when never set. The class does not turn null
        /// into false, so each reader must decide how to treat it.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<bool> CompanyRegisterInSIIF
        {
            get
            {
                return this._companyRegisterInSIIF;
            }
            set
            {
                this._companyRegisterInSIIF = value;
            }
        }
        
        [MessageBodyMember()]
        public ProcurementContractDataContract CurrentContract
        {
            get
            {
                return this._currentContract;
            }
            set
            {
                this._currentContract = value;
            }
        }
        
        [MessageBodyMember()]
        public Nullable<bool> BalanceIsVisible
        {
            get
            {
                return this._balanceIsVisible;
            }
            set
            {
                this._balanceIsVisible = value;
            }
        }
        
        /// <summary>
        /// Has no MessageBodyMember, so under the message contract it is not sent as a body part
        /// even when it holds data.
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
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContract()]
    public partial class InitContractSIIFIntegrationItemEditModelRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.InitContractSIIFIntegrationItemEditModelRequestMessageGenerated
    {
        /// <summary>
        /// Forwards to the protected generated constructor and stays protected itself, so the
        /// unsuffixed request keeps the same construction rule.
        /// </summary>
        protected InitContractSIIFIntegrationItemEditModelRequestMessage() : 
                base()
        {
        }
        public InitContractSIIFIntegrationItemEditModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public InitContractSIIFIntegrationItemEditModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
    
    [MessageContract()]
    public partial class InitContractSIIFIntegrationItemEditModelResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.InitContractSIIFIntegrationItemEditModelResponseMessageGenerated
    {
    }
}
