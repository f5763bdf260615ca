/*
 * Carries the response for the sales contract non-compliances edit model: the contract and
 * modification identifiers, the current non-compliance, the list of all non-compliance types,
 * documents alongside a separate list of selected values, a currency code and the current contract
 * modification. Each field sits behind a plain get/set property marked as a WCF message body
 * member, so the message holds only what the service assigns and each unassigned member is null.
 * The empty partial class in the parent namespace derives from this one and adds nothing in this
 * file.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{



    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSalesContractNonCompliancesEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        private string _contractUniqueIdentifier;

        /// <summary>
        /// A single SalesContractNonComplianceDataContract; nothing here checks that its type is
        /// one of AllNonComplianceTypes.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractNonComplianceDataContract _currentNonCompliance;

        /// <summary>
        /// The full list of non-compliance types, kept separate from the single
        /// CurrentNonCompliance.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.NonCompliancesTypeDataContract> _allNonComplianceTypes;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _nonComplianceDocuments;

        /// <summary>
        /// Holds long values rather than DocumentDataContract items, so any matching against
        /// NonComplianceDocuments is left to the code that uses the message.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedNonComplianceDocuments;

        /// <summary>
        /// Free-form string; no code list or format is checked here.
        /// </summary>
        private string _currencyCode;

        /// <summary>
        /// Same name and type as the request's ContractModificationUniqueIdentifier, but this class
        /// does not copy it from the request; it is empty unless the service sets it.
        /// </summary>
        private string _contractModificationUniqueIdentifier;

        /// <summary>
        /// Typed as ProcurementContractModificationDataContract, a procurement type, even though
        /// CurrentNonCompliance uses a sales contract type.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationDataContract _currentContractModification;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The body element takes the property name because the attribute sets none, so renaming
        /// this or any other body property breaks existing callers.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractUniqueIdentifier
        {
            get
            {
                return this._contractUniqueIdentifier;
            }
            set
            {
                this._contractUniqueIdentifier = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractNonComplianceDataContract CurrentNonCompliance
        {
            get
            {
                return this._currentNonCompliance;
            }
            set
            {
                this._currentNonCompliance = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.NonCompliancesTypeDataContract> AllNonComplianceTypes
        {
            get
            {
                return this._allNonComplianceTypes;
            }
            set
            {
                this._allNonComplianceTypes = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> NonComplianceDocuments
        {
            get
            {
                return this._nonComplianceDocuments;
            }
            set
            {
                this._nonComplianceDocuments = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedNonComplianceDocuments
        {
            get
            {
                return this._selectedNonComplianceDocuments;
            }
            set
            {
                this._selectedNonComplianceDocuments = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                this._currencyCode = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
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

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationDataContract CurrentContractModification
        {
            get
            {
                return this._currentContractModification;
            }
            set
            {
                this._currentContractModification = value;
            }
        }

        /// <summary>
        /// Not a body member; it only stores the ExtensionDataObject last assigned, as
        /// IExtensibleDataObject requires.
        /// </summary>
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

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{

    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSalesContractNonCompliancesEditModelResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.InitSalesContractNonCompliancesEditModelResponseMessageGenerated
    {
    }
}
