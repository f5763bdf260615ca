/*
 * Carries the data a service returns for a sales contract modification view: the current
 * modification, its documents and values, buyer and supplier detail lists, process codes, cancel
 * information, acknowledge and reject logs for each side, and several unique names. The class in
 * the Generated namespace holds every field and exposes each one through a plain get/set property
 * marked as a WCF message body member. No property validates, copies or defaults its value, so
 * each member stays null until a caller assigns it. The empty partial class
 * InitSalesContractModificationViewModelResponseMessage in the parent namespace derives from it,
 * and being partial it can gain members in other files.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{



    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSalesContractModificationViewModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// A single SalesContractModificationDataContract, unlike the list-typed members that
        /// follow; nothing here requires it to be set before the message is sent.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractModificationDataContract _currentModification;

        /// <summary>
        /// Plain string key; nothing in this class checks its format or that it belongs to
        /// CurrentModification.
        /// </summary>
        private string _contractModelKey;

        /// <summary>
        /// The list can be null as well as empty, and this class never turns one into the other, so
        /// receivers must handle both states.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _modificationDocuments;

        /// <summary>
        /// The buyer and supplier process codes are separate strings; setting one has no effect on
        /// the other.
        /// </summary>
        private string _processCodeBuyer;

        private string _processCodeSupplier;

        /// <summary>
        /// The element type is a query result set contract from the TenderingSupport namespace,
        /// which is why that namespace is imported above.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetModificationValuesByModificationIdForSalesContractQueryResultSetDataContract> _modificationValues;

        /// <summary>
        /// BuyerDetails and SupplierDetails share the element type
        /// ProcurementContractModificationDetailDataContract, so only the member a list is stored
        /// in tells the buyer side from the supplier side.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationDetailDataContract> _buyerDetails;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationDetailDataContract> _supplierDetails;

        /// <summary>
        /// Nullable flag with three distinct values, null, false and true; nothing ties it to
        /// whether CancelReason holds text.
        /// </summary>
        private System.Nullable<bool> _hasCancelReason;

        private string _cancelReason;

        /// <summary>
        /// Each Has...Logs flag and its matching list are independent fields, and no code here
        /// keeps them consistent, so a receiver can get a true flag with a null list or a filled
        /// list with a false or null flag.
        /// </summary>
        private System.Nullable<bool> _hasRejectedBySupplierLogs;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _rejectedBySupplierLogs;

        private System.Nullable<bool> _hasAcknowledgeBySupplierLogs;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _acknowledgeBySupplierLogs;

        private System.Nullable<bool> _hasRejectedByBuyerLogs;

        /// <summary>
        /// Only the buyer reject logs have a separate reason list; this class has no supplier
        /// counterpart, and it does not keep this list the same length as RejectedByBuyerLogs or
        /// pair entries by position.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _rejectedByBuyerLogsReason;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _rejectedByBuyerLogs;

        private System.Nullable<bool> _hasAcknowledgeByBuyerLogs;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _acknowledgeByBuyerLogs;

        /// <summary>
        /// The three unique names are plain strings with no format or uniqueness check here; they
        /// are carried as given.
        /// </summary>
        private string _eProcurementProfileUniqueName;

        private string _procurementContractModificationUniqueName;

        private string _procurementContractUniqueName;

        /// <summary>
        /// NonSerialized keeps this field out of formatters that serialize the fields of a
        /// Serializable type; it is only read and written through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// MessageBodyMember sets no Name, Namespace or Order, so the property name becomes the
        /// body element name; renaming any of these properties changes the message and breaks
        /// callers built against the old name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractModificationDataContract CurrentModification
        {
            get
            {
                return this._currentModification;
            }
            // Assigns the value directly with no null check or validation, which is the same for
            // every setter in these message classes.
            set
            {
                this._currentModification = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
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

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> ModificationDocuments
        {
            get
            {
                return this._modificationDocuments;
            }
            set
            {
                this._modificationDocuments = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcessCodeBuyer
        {
            get
            {
                return this._processCodeBuyer;
            }
            set
            {
                this._processCodeBuyer = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcessCodeSupplier
        {
            get
            {
                return this._processCodeSupplier;
            }
            set
            {
                this._processCodeSupplier = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetModificationValuesByModificationIdForSalesContractQueryResultSetDataContract> ModificationValues
        {
            get
            {
                return this._modificationValues;
            }
            set
            {
                this._modificationValues = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationDetailDataContract> BuyerDetails
        {
            get
            {
                return this._buyerDetails;
            }
            set
            {
                this._buyerDetails = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationDetailDataContract> SupplierDetails
        {
            get
            {
                return this._supplierDetails;
            }
            set
            {
                this._supplierDetails = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasCancelReason
        {
            get
            {
                return this._hasCancelReason;
            }
            set
            {
                this._hasCancelReason = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CancelReason
        {
            get
            {
                return this._cancelReason;
            }
            set
            {
                this._cancelReason = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasRejectedBySupplierLogs
        {
            get
            {
                return this._hasRejectedBySupplierLogs;
            }
            set
            {
                this._hasRejectedBySupplierLogs = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> RejectedBySupplierLogs
        {
            get
            {
                return this._rejectedBySupplierLogs;
            }
            set
            {
                this._rejectedBySupplierLogs = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAcknowledgeBySupplierLogs
        {
            get
            {
                return this._hasAcknowledgeBySupplierLogs;
            }
            set
            {
                this._hasAcknowledgeBySupplierLogs = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> AcknowledgeBySupplierLogs
        {
            get
            {
                return this._acknowledgeBySupplierLogs;
            }
            set
            {
                this._acknowledgeBySupplierLogs = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasRejectedByBuyerLogs
        {
            get
            {
                return this._hasRejectedByBuyerLogs;
            }
            set
            {
                this._hasRejectedByBuyerLogs = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> RejectedByBuyerLogsReason
        {
            get
            {
                return this._rejectedByBuyerLogsReason;
            }
            set
            {
                this._rejectedByBuyerLogsReason = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> RejectedByBuyerLogs
        {
            get
            {
                return this._rejectedByBuyerLogs;
            }
            set
            {
                this._rejectedByBuyerLogs = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAcknowledgeByBuyerLogs
        {
            get
            {
                return this._hasAcknowledgeByBuyerLogs;
            }
            set
            {
                this._hasAcknowledgeByBuyerLogs = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> AcknowledgeByBuyerLogs
        {
            get
            {
                return this._acknowledgeByBuyerLogs;
            }
            set
            {
                this._acknowledgeByBuyerLogs = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string EProcurementProfileUniqueName
        {
            get
            {
                return this._eProcurementProfileUniqueName;
            }
            set
            {
                this._eProcurementProfileUniqueName = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcurementContractModificationUniqueName
        {
            get
            {
                return this._procurementContractModificationUniqueName;
            }
            set
            {
                this._procurementContractModificationUniqueName = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcurementContractUniqueName
        {
            get
            {
                return this._procurementContractUniqueName;
            }
            set
            {
                this._procurementContractUniqueName = value;
            }
        }

        /// <summary>
        /// Required by IExtensibleDataObject and not marked as a body member, so it is no message
        /// part of its own; it returns whatever ExtensionDataObject was last assigned.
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
    public partial class InitSalesContractModificationViewModelResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.InitSalesContractModificationViewModelResponseMessageGenerated
    {
    }
}
