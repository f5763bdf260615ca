/*
 * Asks for a procurement contract modification to be cancelled. It sends the modification's unique
 * identifier, a cancellation log, the buyer and supplier company codes and a
 * SendCancellationToSupplier flag as body members of a WCF message contract. It is built from an
 * IRequestCaller or a RequestMessageInfo, each passed unchanged to RequestMessageDataContract; the
 * parameterless constructor is protected. The public
 * CancelProcurementContractModificationRequestMessage repeats those three constructors and adds
 * nothing. Like the procedure-replies request, it sends no CurrentStep.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;

    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CancelProcurementContractModificationRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Not validated here; null or empty is sent as is.
        /// </summary>
        private string _contractModificationUniqueIdentifier;
        
        /// <summary>
        /// Null unless set. The class does not create a log when none is given.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.Tendering.ModificationRejectionLogDataContract _cancellationLog;
        
        /// <summary>
        /// The buyer and supplier codes are separate strings, with no check here that they differ
        /// or are non-empty.
        /// </summary>
        private string _buyerCompanyCode;
        
        private string _supplierCompanyCode;
        
        /// <summary>
        /// False by default, so a request that never sets it sends false.
        /// </summary>
        private bool _sendCancellationToSupplier;
        
        /// <summary>
        /// NonSerialized and not a body member; it backs ExtensionData only.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must supply caller data through a public constructor.
        /// </summary>
        protected CancelProcurementContractModificationRequestMessageGenerated()
        {
        }
        
        public CancelProcurementContractModificationRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public CancelProcurementContractModificationRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractModificationUniqueIdentifier
        {
            get
            {
                return this._contractModificationUniqueIdentifier;
            }
            set
            {
                this._contractModificationUniqueIdentifier = value;
            }
        }

        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Tendering.ModificationRejectionLogDataContract CancellationLog
        {
            get
            {
                return this._cancellationLog;
            }
            set
            {
                this._cancellationLog = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerCompanyCode
        {
            get
            {
                return this._buyerCompanyCode;
            }
            set
            {
                this._buyerCompanyCode = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string SupplierCompanyCode
        {
            get
            {
                return this._supplierCompanyCode;
            }
            set
            {
                this._supplierCompanyCode = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool SendCancellationToSupplier
        {
            get
            {
                return this._sendCancellationToSupplier;
            }
            set
            {
                this._sendCancellationToSupplier = value;
            }
        }
        
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{


    [global::System.ServiceModel.MessageContractAttribute()]
    public class CancelProcurementContractModificationRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CancelProcurementContractModificationRequestMessageGenerated
    {
        /// <summary>
        /// Chains to the protected base constructor and stays protected, so further subclasses keep
        /// a parameterless path.
        /// </summary>
        protected CancelProcurementContractModificationRequestMessage()
        {
        }
        
        /// <summary>
        /// Passes the caller straight to the base. This subclass adds no state or checks.
        /// </summary>
        public CancelProcurementContractModificationRequestMessage(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public CancelProcurementContractModificationRequestMessage(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
