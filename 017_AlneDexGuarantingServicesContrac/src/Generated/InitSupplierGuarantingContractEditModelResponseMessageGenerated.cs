/*
 * Response body for the supplier guaranting contract edit model, declared as a WCF message
 * contract with four body members: the supplier guaranting contract, two CompanyRefDataContract
 * references for supplier and financial entity, and a list of buyer company references. All
 * accessors store and return fields directly with no checks, so any member can be null when the
 * service leaves it unset. No constructor is declared, so
 * InitSupplierGuarantingContractEditModelResponseMessage relies on the implicit public
 * parameterless one.
 */
using System.Xml.Serialization;
namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated {
    /// <summary>
    /// InitSupplierGuarantingContractEditModel response message
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitSupplierGuarantingContractEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Defaults to null; a receiver must check it before reading its members.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Guaranting.SupplierGuarantingContractDataContract _supplierGuarantingContract;

        /// <summary>
        /// Supplier and FinancialEntity share one type, so only the property used keeps the two
        /// roles apart; assigning a company to the wrong one compiles without complaint.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract _supplier;

        private AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract _financialEntity;

        /// <summary>
        /// Items share the CompanyRefDataContract type of Supplier; the list may be null, empty or
        /// hold any number of companies, with no duplicate check here.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> _buyerCompanies;

        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// supplierGuarantingContract property
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Guaranting.SupplierGuarantingContractDataContract SupplierGuarantingContract {
            get {
                return this._supplierGuarantingContract;
            }
            set {
                this._supplierGuarantingContract = value;
            }
        }

        /// <summary>
        /// Supplier property
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract Supplier {
            get {
                return this._supplier;
            }
            set {
                this._supplier = value;
            }
        }

        /// <summary>
        /// FinancialEntity property
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract FinancialEntity {
            get {
                return this._financialEntity;
            }
            set {
                this._financialEntity = value;
            }
        }

        /// <summary>
        /// BuyerCompanies property
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> BuyerCompanies {
            get {
                return this._buyerCompanies;
            }
            set {
                this._buyerCompanies = value;
            }
        }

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
