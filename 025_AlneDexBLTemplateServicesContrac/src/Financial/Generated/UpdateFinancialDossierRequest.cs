/*
 * Carries the data for updating a financial dossier: a procurement contract record, an optional
 * payment deadline in days, the dossier record and a supplier company code, each a WCF body
 * member. The derived class in the parent namespace forwards the constructors that take a request
 * caller or request info to the shared request base. Its parameterless form stays protected. This
 * is the request that FinancialServiceClient.UpdateFinancialDossier passes to its hooks and to the
 * remote service.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Financial.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;

    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class UpdateFinancialDossierRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract _contract;
        
        /// <summary>
        /// Nullable, so an unset deadline travels as null rather than 0. A caller that omits it
        /// sends null, while one that sets 0 sends an explicit zero the receiver can tell apart.
        /// </summary>
        private System.Nullable<long> _invoicePaymentDeadlineDays;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierDataContract _financialDossier;
        
        /// <summary>
        /// Plain text; no format or length check happens here.
        /// </summary>
        private string _supplierCompanyCode;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// Protected, so outside code cannot create this request without caller or request
        /// information.
        /// </summary>
        protected UpdateFinancialDossierRequestMessageGenerated() {
        }

        public UpdateFinancialDossierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public UpdateFinancialDossierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract Contract {
            get {
                return this._contract;
            }
            set {
                this._contract = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> InvoicePaymentDeadlineDays {
            get {
                return this._invoicePaymentDeadlineDays;
            }
            set {
                this._invoicePaymentDeadlineDays = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierDataContract FinancialDossier {
            get {
                return this._financialDossier;
            }
            set {
                this._financialDossier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SupplierCompanyCode {
            get {
                return this._supplierCompanyCode;
            }
            set {
                this._supplierCompanyCode = value;
            }
        }

        /// <summary>
        /// Holds data the serializer could not map, for round-tripping through
        /// IExtensibleDataObject. It has no body-member attribute, so the message contract does not
        /// send it.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.Financial
{
    using AlneDex.BLTemplate.Services.Contracts.Financial.Generated;
    using Fenlalio.CommonLibrary.SOA;

    [System.ServiceModel.MessageContractAttribute()]
    public partial class UpdateFinancialDossierRequestMessage : UpdateFinancialDossierRequestMessageGenerated
    {
        /// <summary>
        /// Keeps the base's protected access, so the two public constructors below remain the only
        /// entry points for outside code.
        /// </summary>
        protected UpdateFinancialDossierRequestMessage()
        {
        }

        public UpdateFinancialDossierRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public UpdateFinancialDossierRequestMessage(RequestMessageInfo reqInfo) :
                base(reqInfo) 
        {
        }
    }
}
