/*
 * WCF message contract for the ChangeContractInvoiceToEdition request. Its one body part is the
 * ContractInvoice. The caller context lives in RequestMessageDataContract and is reached through
 * the caller or message-info constructor. ExtensionData satisfies IExtensibleDataObject but is not
 * a body part.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    using System.ServiceModel;
    
    
    /// <summary>
    /// Request message for ChangeContractInvoiceToEdition.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class ChangeContractInvoiceToEditionRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until set; the setter stores the value without any check.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract _contractInvoice;
        
        /// <summary>
        /// NonSerialized keeps this field out of field-based serialization.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected and with no base call written, so it runs the base parameterless constructor
        /// and sets nothing.
        /// </summary>
        protected ChangeContractInvoiceToEditionRequestMessageGenerated()
        {
        }
        
        public ChangeContractInvoiceToEditionRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public ChangeContractInvoiceToEditionRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Without a Name, the body part takes the property name ContractInvoice.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract ContractInvoice
        {
            get
            {
                return this._contractInvoice;
            }
            set
            {
                this._contractInvoice = value;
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
