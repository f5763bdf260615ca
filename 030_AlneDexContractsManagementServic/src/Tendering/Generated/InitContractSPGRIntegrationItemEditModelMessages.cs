/*
 * Pairs a WCF request and response message contract for initialising a SPGR integration item edit
 * model. The request has no body members of its own. The response returns the item, its
 * procurement contract, a list of BPIN code strings, the PCI and currency codes and a flag for
 * BPIN visibility. The generated partial classes hold the members, and the unsuffixed subclasses
 * in the parent namespace only forward constructors. Setters store values as given with no checks,
 * and every member is null until assigned.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    
    
    [MessageContract()]
    public partial class InitContractSPGRIntegrationItemEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// NonSerialized excludes this field from Serializable-model formatting, and the lack of a
        /// MessageBodyMember keeps it out of the message body.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Protected, so outside the class hierarchy a request can be built only from an
        /// IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected InitContractSPGRIntegrationItemEditModelRequestMessageGenerated()
        {
        }
        public InitContractSPGRIntegrationItemEditModelRequestMessageGenerated(IRequestCaller reqCaller) : 
            base(reqCaller)
        {
        }
        /// <summary>
        /// Passes the RequestMessageInfo unchanged to the RequestMessageDataContract base; nothing
        /// from it is kept in this class.
        /// </summary>
        public InitContractSPGRIntegrationItemEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
            base(reqInfo)
        {
        }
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
    public partial class InitContractSPGRIntegrationItemEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        private SPGRIntegrationItemDataContract _currentSPGRIntegrationItem;
        private string _pCICode;
        /// <summary>
        /// A list of strings; an empty list and a null reference are different states, and both are
        /// stored as given.
        /// </summary>
        private CustomListDataContract<string> _bPINCodes;
        private string _contractModelKey;
        private string _currentCurrencyCode;
        private ProcurementContractDataContract _currentContract;
        /// <summary>
        /// Nullable&lt;bool&gt; flag kept apart from BPINCodes; nothing here hides or clears the
        /// codes when the flag is false or null.
        /// </summary>
        private Nullable<bool> _isBPINVisible;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public SPGRIntegrationItemDataContract CurrentSPGRIntegrationItem
        {
            get
            {
                return this._currentSPGRIntegrationItem;
            }
            set
            {
                this._currentSPGRIntegrationItem = value;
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
        
        [MessageBodyMember()]
        public CustomListDataContract<string> BPINCodes
        {
            get
            {
                return this._bPINCodes;
            }
            set
            {
                this._bPINCodes = value;
            }
        }
        
        /// <summary>
        /// Plain string key with no format check; the class does not derive it from CurrentContract
        /// or any other member.
        /// </summary>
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
        /// The response has no separate contract id member; the contract travels only as this data
        /// contract, which may be null.
        /// </summary>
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
        public Nullable<bool> IsBPINVisible
        {
            get
            {
                return this._isBPINVisible;
            }
            set
            {
                this._isBPINVisible = value;
            }
        }
        
        /// <summary>
        /// Stores the IExtensibleDataObject payload; because it has no MessageBodyMember, it is not
        /// written as a part of the message body.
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
    public partial class InitContractSPGRIntegrationItemEditModelRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.InitContractSPGRIntegrationItemEditModelRequestMessageGenerated
    {
        protected InitContractSPGRIntegrationItemEditModelRequestMessage() : 
                base()
        {
        }
        /// <summary>
        /// Forwards the caller through the generated class to RequestMessageDataContract, adding no
        /// state of its own.
        /// </summary>
        public InitContractSPGRIntegrationItemEditModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public InitContractSPGRIntegrationItemEditModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
    
    [MessageContract()]
    public partial class InitContractSPGRIntegrationItemEditModelResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.InitContractSPGRIntegrationItemEditModelResponseMessageGenerated
    {
    }
}
