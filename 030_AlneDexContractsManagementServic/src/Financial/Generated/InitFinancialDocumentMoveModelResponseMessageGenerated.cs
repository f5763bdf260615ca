/*
 * Response body for the financial document move model, carrying a list of financial dossiers with
 * a current dossier id, three plafond amounts, two lists of financial document rows, two lists of
 * long ids, a search text and the entry-role flags. Every member is a plain field behind a
 * body-member property, so the handler that builds the response decides all content, and nothing
 * here cross-checks members. The role flags are nullable here, while the move request in this
 * namespace uses plain bool.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitFinancialDocumentMoveModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierSearchQueryResultSetDataContract> _financialDossiers;
        /// <summary>
        /// Null is a distinct state from any id, and nothing checks that the id belongs to an entry
        /// in FinancialDossiers.
        /// </summary>
        private System.Nullable<long> _currentFinancialDossierId;
        /// <summary>
        /// Three states: null, true or false; GetValueOrDefault treats null as false.
        /// </summary>
        private System.Nullable<bool> _removeMode;
        /// <summary>
        /// AvailablePlafond, AvailablePlafondAmount and RequiredPlafond are separate nullable
        /// decimals, none computed from another here, so an AvailablePlafond of 1000 and a
        /// RequiredPlafond of 1200 are carried as set with no comparison made.
        /// </summary>
        private System.Nullable<decimal> _availablePlafond;
        private System.Nullable<decimal> _availablePlafondAmount;
        private System.Nullable<decimal> _requiredPlafond;
        /// <summary>
        /// FinancialDocuments and FinancialDocumentSearchResults share one row type but are
        /// separate lists; a row can appear in both, and no code here removes overlaps.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentSearchQueryResultSetDataContract> _financialDocuments;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentSearchQueryResultSetDataContract> _financialDocumentSearchResults;
        /// <summary>
        /// Selections are lists of long ids, not rows; nothing checks that each id matches a row in
        /// the related list, and no code here removes duplicates.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _financialDocumentSearchResultsSelection;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _financialDocumentSelectionToRemove;
        /// <summary>
        /// Stored without trimming or null checks.
        /// </summary>
        private string _financialDocumentSearchText;
        /// <summary>
        /// Assigning the request's plain bool to this nullable property converts implicitly; going
        /// the other way needs Value, which throws on null, or GetValueOrDefault.
        /// </summary>
        private System.Nullable<bool> _enteredAsBuyer;
        private System.Nullable<bool> _enteredAsSupplier;
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierSearchQueryResultSetDataContract> FinancialDossiers
        {
            get
            {
                return this._financialDossiers;
            }
            set
            {
                this._financialDossiers = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> CurrentFinancialDossierId
        {
            get
            {
                return this._currentFinancialDossierId;
            }
            set
            {
                this._currentFinancialDossierId = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> RemoveMode
        {
            get
            {
                return this._removeMode;
            }
            set
            {
                this._removeMode = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<decimal> AvailablePlafond
        {
            get
            {
                return this._availablePlafond;
            }
            set
            {
                this._availablePlafond = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<decimal> AvailablePlafondAmount
        {
            get
            {
                return this._availablePlafondAmount;
            }
            set
            {
                this._availablePlafondAmount = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<decimal> RequiredPlafond
        {
            get
            {
                return this._requiredPlafond;
            }
            set
            {
                this._requiredPlafond = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentSearchQueryResultSetDataContract> FinancialDocuments
        {
            get
            {
                return this._financialDocuments;
            }
            set
            {
                this._financialDocuments = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentSearchQueryResultSetDataContract> FinancialDocumentSearchResults
        {
            get
            {
                return this._financialDocumentSearchResults;
            }
            set
            {
                this._financialDocumentSearchResults = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> FinancialDocumentSearchResultsSelection
        {
            get
            {
                return this._financialDocumentSearchResultsSelection;
            }
            set
            {
                this._financialDocumentSearchResultsSelection = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> FinancialDocumentSelectionToRemove
        {
            get
            {
                return this._financialDocumentSelectionToRemove;
            }
            set
            {
                this._financialDocumentSelectionToRemove = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string FinancialDocumentSearchText
        {
            get
            {
                return this._financialDocumentSearchText;
            }
            set
            {
                this._financialDocumentSearchText = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> EnteredAsBuyer
        {
            get
            {
                return this._enteredAsBuyer;
            }
            set
            {
                this._enteredAsBuyer = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> EnteredAsSupplier
        {
            get
            {
                return this._enteredAsSupplier;
            }
            set
            {
                this._enteredAsSupplier = value;
            }
        }

        /// <summary>
        /// Extension data kept by a serializer that uses IExtensibleDataObject; it is not a body
        /// member.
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
