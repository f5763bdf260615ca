/*
 * Holds the input for creating a FronorneRia sales contract: one procurement contract plus four
 * lists, of invoices, execution plans by percentage, warranties and modifications. Each is a WCF
 * message body member over a private field. The constructors only pass caller or request
 * information to RequestMessageDataContract and never create the lists. Each list therefore stays
 * null until assigned, and code reading the request must handle null as well as empty. Nothing
 * here checks that list items belong to the given procurement contract.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Crm;
    using AlneDex.Services.Community.Contracts.Base;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Base;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using AlneDex.BLTemplate.Services.Contracts;

    
    /// <summary>
    /// Implements IExtensibleDataObject through ExtensionData. Of its six properties, the five
    /// other than ExtensionData are body members.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateSalesContractFronorneRiaContractRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// The single procurement contract that the four lists below accompany; it is null until
        /// set.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract _procurementContract;
        
        /// <summary>
        /// A CustomListDataContract of invoices. Like every list here, it is null until assigned,
        /// so "no invoices" may arrive as either null or an empty list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract> _invoices;
        
        /// <summary>
        /// The only member typed from the TenderingSupport namespace, which is why that namespace
        /// is imported.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ContractExecutionPlanDataContract> _executionPlansByPercentage;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract> _warranties;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationDataContract> _modifications;
        
        /// <summary>
        /// NonSerialized, and its property has no body member attribute, so it is not written to
        /// the message.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so CreateSalesContractFronorneRiaContractRequestMessage can chain to it while
        /// outside code must supply caller data.
        /// </summary>
        protected CreateSalesContractFronorneRiaContractRequestMessageGenerated() {
        }

        /// <summary>
        /// Forwards the caller unchanged; none of the list fields is set here.
        /// </summary>
        public CreateSalesContractFronorneRiaContractRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {
        }

        /// <summary>
        /// Forwards the RequestMessageInfo unchanged; the list fields stay null.
        /// </summary>
        public CreateSalesContractFronorneRiaContractRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
        }

        /// <summary>
        /// No Order is set, so body parts are written alphabetically: ExecutionPlansByPercentage,
        /// Invoices, Modifications, ProcurementContract, then Warranties.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract ProcurementContract {
            get {
                return this._procurementContract;
            }
            set {
                this._procurementContract = value;
            }
        }
        
        /// <summary>
        /// The setter stores the list reference as given, with no null check, so a caller may
        /// assign null or replace the list at any time.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract> Invoices {
            get {
                return this._invoices;
            }
            set {
                this._invoices = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ContractExecutionPlanDataContract> ExecutionPlansByPercentage {
            get {
                return this._executionPlansByPercentage;
            }
            set {
                this._executionPlansByPercentage = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract> Warranties {
            get {
                return this._warranties;
            }
            set {
                this._warranties = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationDataContract> Modifications {
            get {
                return this._modifications;
            }
            set {
                this._modifications = value;
            }
        }
        
        /// <summary>
        /// Keeps data a serializer could not map, when that serializer uses IExtensibleDataObject.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
