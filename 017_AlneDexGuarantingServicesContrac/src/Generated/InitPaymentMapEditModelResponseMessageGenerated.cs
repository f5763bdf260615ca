/*
 * Response that carries a payment map and a buyer guaranting contract along with three groups of
 * related state. Financial documents are an attached list, a search text with its results, and two
 * lists of long ids for selection and removal. Signing state is a document to sign, two nullable
 * flags, two id strings and a signature type. Owner and process data are a default-owners flag,
 * owner codes and types as strings, a creator, and buyer and supplier process codes. Each member
 * is an independent MessageBodyMember property over a plain field, so the class enforces no link
 * between any of them.
 */
namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Guaranting;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitPaymentMapEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private PaymentMapDataContract _paymentMap;
        
        private BuyerGuarantingContractDataContract _buyerGuarantingContract;
        
        /// <summary>
        /// FinancialDocuments and FinancialDocumentSearchResults share one element type, so rows
        /// can move between the two lists without conversion. Nothing here stops the same document
        /// from appearing in both.
        /// </summary>
        private CustomListDataContract<GetFinancialDocumentsByBuyerGuarantingContractQueryResultSetDataContract> _financialDocuments;
        
        private CustomListDataContract<GetFinancialDocumentsByBuyerGuarantingContractQueryResultSetDataContract> _financialDocumentSearchResults;
        
        private string _financialDocumentSearchText;
        
        /// <summary>
        /// The selection is a list of long values rather than row objects, and the class does not
        /// check that each id matches a row in the lists above.
        /// </summary>
        private CustomListDataContract<long> _financialDocumentSearchResultsSelection;
        
        /// <summary>
        /// This removal list is kept apart from the search selection, and nothing here requires it
        /// to be a subset of FinancialDocuments or disjoint from the other selection.
        /// </summary>
        private CustomListDataContract<long> _financialDocumentSelectionToRemove;
        
        /// <summary>
        /// This is a single DocumentDataContract, unlike SignDocumentIds and SignAllDocumentIds
        /// below, which carry ids as strings.
        /// </summary>
        private DocumentDataContract _documentToSign;
        
        /// <summary>
        /// Both flags are Nullable&lt;bool&gt;: null means the sender left the flag unset, which
        /// differs from false. Read them with HasValue or GetValueOrDefault rather than Value,
        /// which throws on null.
        /// </summary>
        private System.Nullable<bool> _paymentMapIsSignedByUser;
        
        private System.Nullable<bool> _isBuyerGuarantingContractActive;
        
        /// <summary>
        /// The ids are packed into one string, and this class defines no separator or format, so
        /// producer and consumer must agree on it elsewhere. Empty and null are separate values
        /// that the class does not normalise.
        /// </summary>
        private string _signDocumentIds;
        
        private string _signAllDocumentIds;
        
        /// <summary>
        /// CreateDefaultOwners is nullable like the other flags. CustomOwnerCodes and
        /// CustomOwnerTypes are two separate strings, and nothing here keeps them aligned with each
        /// other or checks them against the flag.
        /// </summary>
        private System.Nullable<bool> _createDefaultOwners;
        
        private string _customOwnerCodes;
        
        private string _customOwnerTypes;
        
        /// <summary>
        /// SignatureType is free text, and this class defines no allowed values for it.
        /// </summary>
        private string _signatureType;
        
        private string _createdBy;
        
        /// <summary>
        /// The buyer and supplier process codes are separate strings with no shared validation, so
        /// either may be null.
        /// </summary>
        private string _processCodeBuyer;
        
        private string _processCodeSupplier;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The setter stores the reference it receives, so later changes to the same object before
        /// sending show up in the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public PaymentMapDataContract PaymentMap
        {
            get
            {
                return this._paymentMap;
            }
            set
            {
                this._paymentMap = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public BuyerGuarantingContractDataContract BuyerGuarantingContract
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
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<GetFinancialDocumentsByBuyerGuarantingContractQueryResultSetDataContract> FinancialDocuments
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
        public CustomListDataContract<GetFinancialDocumentsByBuyerGuarantingContractQueryResultSetDataContract> FinancialDocumentSearchResults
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
        public CustomListDataContract<long> FinancialDocumentSearchResultsSelection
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
        public CustomListDataContract<long> FinancialDocumentSelectionToRemove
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
        public DocumentDataContract DocumentToSign
        {
            get
            {
                return this._documentToSign;
            }
            set
            {
                this._documentToSign = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> PaymentMapIsSignedByUser
        {
            get
            {
                return this._paymentMapIsSignedByUser;
            }
            set
            {
                this._paymentMapIsSignedByUser = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsBuyerGuarantingContractActive
        {
            get
            {
                return this._isBuyerGuarantingContractActive;
            }
            set
            {
                this._isBuyerGuarantingContractActive = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SignDocumentIds
        {
            get
            {
                return this._signDocumentIds;
            }
            set
            {
                this._signDocumentIds = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SignAllDocumentIds
        {
            get
            {
                return this._signAllDocumentIds;
            }
            set
            {
                this._signAllDocumentIds = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CreateDefaultOwners
        {
            get
            {
                return this._createDefaultOwners;
            }
            set
            {
                this._createDefaultOwners = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CustomOwnerCodes
        {
            get
            {
                return this._customOwnerCodes;
            }
            set
            {
                this._customOwnerCodes = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CustomOwnerTypes
        {
            get
            {
                return this._customOwnerTypes;
            }
            set
            {
                this._customOwnerTypes = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SignatureType
        {
            get
            {
                return this._signatureType;
            }
            set
            {
                this._signatureType = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CreatedBy
        {
            get
            {
                return this._createdBy;
            }
            set
            {
                this._createdBy = value;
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
        
        /// <summary>
        /// ExtensionData lacks MessageBodyMember and its field is NonSerialized, so the round-trip
        /// data it holds is not written as a body part.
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
