/*
 * Carries the reply of the init-edit-model operation as a WCF message contract. The generated base
 * class holds one private field per message member, and each is exposed through a plain get/set
 * property marked as a message body member. The empty partial subclass in the second namespace is
 * the type callers use. No property computes, validates or links its value to another, so what the
 * service assigns is what gets sent. Every field starts as null, so any member the producer never
 * sets travels as null. ExtensionData keeps elements unknown to this contract so they can be
 * written back out.
 */
#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    
    
    /// <summary>
    /// InitFinancialDocumentEditModelResponseMessageDataContract
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class InitFinancialDocumentEditModelResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Holds the document the edit model is built around; with no initializer it stays null
        /// until the producer assigns one, so a client must handle a reply where it was never set.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentDataContract _currentDocument;
        
        /// <summary>
        /// Each CustomListDataContract field below starts null rather than as an empty list, so a
        /// consumer must tell "not sent" from "sent but empty" and test for null before
        /// enumerating.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentStateDataContract> _financialDocumentStates;
        
        /// <summary>
        /// Kept apart from FinancialDocumentStates although both carry state lookups; nothing in
        /// this class links the two lists or checks that one covers the other.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentStateByFinancialEntityDataContract> _statesByFinancialEntity;
        
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentTypeDataContract> _financialDocumentTypes;
        
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialConditionsDataContract> _financialConditions;
        
        /// <summary>
        /// Three-valued: null, true or false. A test such as IsAssociatedToFinancialDossier == true
        /// treats an unset value like false, while reading .Value on null throws
        /// InvalidOperationException.
        /// </summary>
        private global::System.Nullable<bool> _isAssociatedToFinancialDossier;
        
        /// <summary>
        /// Holds search result rows for dossiers, a different contract type from the single
        /// FinancialDossierDataContract in the next field; nothing here checks that the current
        /// dossier appears among these rows.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierSearchQueryResultSetDataContract> _financialDossiers;
        
        private global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierDataContract _currentFinancialDossier;
        
        /// <summary>
        /// Buyer and Supplier share the CompanyRefDataContract type but are independent fields;
        /// either can be null, and nothing here stops the same reference being assigned to both.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract _buyer;
        
        private global::AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract _supplier;
        
        /// <summary>
        /// Buyer-side search results use the guaranting result-set type, while the supplier results
        /// below use the plain company reference search type, so the two lists are not
        /// interchangeable.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Guaranting.CompanyRefsSearchActiveGuarantingQueryResultSetDataContract> _foundCompaniesWithGuaranting;
        
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.References.CompanyRefSearchQueryQueryResultSetDataContract> _foundSupplierCompanies;
        
        /// <summary>
        /// Search text is stored exactly as set, with no trimming, case change or null check in the
        /// setter.
        /// </summary>
        private string _searchBuyerName;
        
        private string _searchSupplierName;
        
        /// <summary>
        /// Same names and nullable types as the flags on the init-edit request, but neither class
        /// copies one into the other; both may also be true at once, since nothing here makes them
        /// exclusive.
        /// </summary>
        private global::System.Nullable<bool> _enteredAsBuyer;
        
        private global::System.Nullable<bool> _enteredAsSupplier;
        
        /// <summary>
        /// The three buyer-search paging values are independent int? fields with no range check, so
        /// a start of 20 with an end of 10 is stored as given; EndIndexBuyerSearch -
        /// StartIndexBuyerSearch gives 10 for 30 and 20, and null if either is unset.
        /// </summary>
        private global::System.Nullable<int> _startIndexBuyerSearch;
        
        private global::System.Nullable<int> _endIndexBuyerSearch;
        
        private global::System.Nullable<int> _pageNumberBuyerSearch;
        
        /// <summary>
        /// Sent alongside SuppliersCanSubmitInvoices, but this class does not derive that flag from
        /// the contract object, so the two can disagree.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.Guaranting.BuyerGuarantingContractDataContract _buyerGuarantingContract;
        
        private global::System.Nullable<bool> _suppliersCanSubmitInvoices;
        
        /// <summary>
        /// Marked NonSerialized so formatter-based serialization skips the raw field;
        /// DataContractSerializer reaches the stored unknown data through the IExtensibleDataObject
        /// ExtensionData property instead.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField = null;
        
        /// <summary>
        /// Property that represents CurrentDocument
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentDataContract CurrentDocument
        {
            // Getters here return the backing field with no lazy creation, so reading a property
            // that was never assigned yields null.
            get
            {
                return this._currentDocument;
            }
            set
            {
                // Setters write straight to the field: no validation, no change notification, and
                // null is accepted.
                this._currentDocument = value;
            }
        }
        
        /// <summary>
        /// Property that represents FinancialDocumentStates
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentStateDataContract> FinancialDocumentStates
        {
            // Reading this before the service fills it returns null, so binding code should check
            // for null rather than iterate directly.
            get
            {
                return this._financialDocumentStates;
            }
            set
            {
                // A later assignment replaces the whole list reference; nothing merges it with
                // earlier contents.
                this._financialDocumentStates = value;
            }
        }
        
        /// <summary>
        /// Property that represents StatesByFinancialEntity
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentStateByFinancialEntityDataContract> StatesByFinancialEntity
        {
            get
            {
                return this._statesByFinancialEntity;
            }
            set
            {
                this._statesByFinancialEntity = value;
            }
        }
        
        /// <summary>
        /// Property that represents FinancialDocumentTypes
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentTypeDataContract> FinancialDocumentTypes
        {
            get
            {
                return this._financialDocumentTypes;
            }
            set
            {
                this._financialDocumentTypes = value;
            }
        }
        
        /// <summary>
        /// Property that represents FinancialConditions
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialConditionsDataContract> FinancialConditions
        {
            get
            {
                return this._financialConditions;
            }
            set
            {
                this._financialConditions = value;
            }
        }
        
        /// <summary>
        /// Property that represents IsAssociatedToFinancialDossier
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<bool> IsAssociatedToFinancialDossier
        {
            get
            {
                // The nullable flag is returned unchanged; a caller needing a plain bool must pick
                // a default, e.g. IsAssociatedToFinancialDossier ?? false turns null into false.
                return this._isAssociatedToFinancialDossier;
            }
            set
            {
                this._isAssociatedToFinancialDossier = value;
            }
        }
        
        /// <summary>
        /// Property that represents FinancialDossiers
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierSearchQueryResultSetDataContract> FinancialDossiers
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
        
        /// <summary>
        /// Property that represents CurrentFinancialDossier
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierDataContract CurrentFinancialDossier
        {
            get
            {
                return this._currentFinancialDossier;
            }
            set
            {
                // Assigning a dossier here leaves IsAssociatedToFinancialDossier as it was; the
                // flag and the object are set separately.
                this._currentFinancialDossier = value;
            }
        }
        
        /// <summary>
        /// Property that represents Buyer
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract Buyer
        {
            get
            {
                return this._buyer;
            }
            set
            {
                // Setting Buyer leaves Supplier, SearchBuyerName and FoundCompaniesWithGuaranting
                // untouched; no setter in this class writes any field but its own.
                this._buyer = value;
            }
        }
        
        /// <summary>
        /// Property that represents Supplier
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract Supplier
        {
            get
            {
                return this._supplier;
            }
            set
            {
                this._supplier = value;
            }
        }
        
        /// <summary>
        /// Property that represents FoundCompaniesWithGuaranting
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Guaranting.CompanyRefsSearchActiveGuarantingQueryResultSetDataContract> FoundCompaniesWithGuaranting
        {
            get
            {
                return this._foundCompaniesWithGuaranting;
            }
            set
            {
                this._foundCompaniesWithGuaranting = value;
            }
        }
        
        /// <summary>
        /// Property that represents FoundSupplierCompanies
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.References.CompanyRefSearchQueryQueryResultSetDataContract> FoundSupplierCompanies
        {
            get
            {
                return this._foundSupplierCompanies;
            }
            set
            {
                this._foundSupplierCompanies = value;
            }
        }
        
        /// <summary>
        /// Property that represents SearchBuyerName
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string SearchBuyerName
        {
            get
            {
                return this._searchBuyerName;
            }
            set
            {
                // Strings are immutable, so the text stored here cannot change through another
                // holder of the same reference.
                this._searchBuyerName = value;
            }
        }
        
        /// <summary>
        /// Property that represents SearchSupplierName
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string SearchSupplierName
        {
            get
            {
                return this._searchSupplierName;
            }
            set
            {
                this._searchSupplierName = value;
            }
        }
        
        /// <summary>
        /// Property that represents EnteredAsBuyer
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<bool> EnteredAsBuyer
        {
            get
            {
                return this._enteredAsBuyer;
            }
            set
            {
                // Setting EnteredAsBuyer to true leaves EnteredAsSupplier at its current value,
                // including null.
                this._enteredAsBuyer = value;
            }
        }
        
        /// <summary>
        /// Property that represents EnteredAsSupplier
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<bool> EnteredAsSupplier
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
        /// Property that represents StartIndexBuyerSearch
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<int> StartIndexBuyerSearch
        {
            get
            {
                return this._startIndexBuyerSearch;
            }
            set
            {
                // Storing 0 keeps HasValue true, so code testing HasValue can tell an explicit 0
                // from an unset value.
                this._startIndexBuyerSearch = value;
            }
        }
        
        /// <summary>
        /// Property that represents EndIndexBuyerSearch
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<int> EndIndexBuyerSearch
        {
            get
            {
                return this._endIndexBuyerSearch;
            }
            set
            {
                this._endIndexBuyerSearch = value;
            }
        }
        
        /// <summary>
        /// Property that represents PageNumberBuyerSearch
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<int> PageNumberBuyerSearch
        {
            get
            {
                return this._pageNumberBuyerSearch;
            }
            set
            {
                // PageNumberBuyerSearch is not recomputed from the start and end indices; each of
                // the three is stored on its own.
                this._pageNumberBuyerSearch = value;
            }
        }
        
        /// <summary>
        /// Property that represents BuyerGuarantingContract
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Guaranting.BuyerGuarantingContractDataContract BuyerGuarantingContract
        {
            get
            {
                return this._buyerGuarantingContract;
            }
            set
            {
                this._buyerGuarantingContract = value;
            }
        }
        
        /// <summary>
        /// Property that represents SuppliersCanSubmitInvoices
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<bool> SuppliersCanSubmitInvoices
        {
            get
            {
                return this._suppliersCanSubmitInvoices;
            }
            set
            {
                this._suppliersCanSubmitInvoices = value;
            }
        }
        
        /// <summary>
        /// ExtensionDataObject Property that represents serialized data that is not recognized by this version of contract
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                // Returns the unknown-element bag the serializer filled on read; it stays null for
                // a message built in code, and passing it along lets those elements be written
                // again.
                return this._extensionDataField;
            }
            set
            {
                // Replacing or clearing this drops any unknown elements that would otherwise
                // round-trip.
                this._extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.ContractsManagement.Services.Contracts.Financial
{
    
    
    /// <summary>
    /// InitFinancialDocumentEditModelResponseMessageDataContract
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class InitFinancialDocumentEditModelResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Financial.Generated.InitFinancialDocumentEditModelResponseMessageGenerated
    {
    }
}
#pragma warning restore 1591
