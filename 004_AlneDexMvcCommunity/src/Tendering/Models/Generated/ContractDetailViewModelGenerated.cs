/*
 * Holds the server-side state of the contract detail page as a tree of value nodes: flags, codes,
 * HTML strings and URLs, documents, signatures, lists and paging numbers, each exposed through a
 * virtual property with a protected setter. The constructor stores the requested init action and
 * perspective and names this node. It then creates each value node, registers it with AddChildNode
 * and finally assigns the validator, so the tree is complete before any caller can read it.
 * IsDirty reports true when the base model or any node field reports a change. InitAction and
 * CurrentPerspective are plain nullable enums outside the tree that fall back to Index and Default
 * when unset.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    
    
    /// <summary>
    /// Class ContractDetailViewModelGenerated.
    /// <para>ContractDetailModel that is used in the ContractDetail.cshtml page.</para>
    /// </summary>
    /// <remarks>
    /// Namespace: AlneDex.Mvc.Community.Tendering.Models
    /// Taxonomy: CM.Views.TenderModel.ContractDetailModel.ContractDetailViewModel
    /// </remarks>
    [global::System.SerializableAttribute()]
    public abstract class ContractDetailViewModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase {
        
        /// <summary>
        /// Stays null until a value comes through the constructor or the setter, or until the
        /// InitAction getter first runs and writes Index into it. After that it cannot return to
        /// null, because the property accepts only the non-nullable enum. It is not a value node,
        /// so it plays no part in IsDirty.
        /// </summary>
        private System.Nullable<global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewInitActionEnum> _initAction;
        
        /// <summary>
        /// Each field from here down holds one node of this model's tree. The constructor fills
        /// every one of them with a new instance and registers it as a child, so none is null after
        /// construction unless a subclass replaces it through a protected setter.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isFromMarketplace;
        
        /// <summary>
        /// A model-specific node type rather than one of the plain String, Boolean, Int32 or
        /// Decimal nodes. IsDirty still asks it for its own dirty state, exactly as it does for the
        /// simple nodes.
        /// </summary>
        private global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailModelValueNode _contractDetail;
        
        /// <summary>
        /// The field name speaks of a request, but the type is a contract notice node. Code that
        /// fills it works with the contract notice type.
        /// </summary>
        private global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModelValueNode _currentRequest;
        
        /// <summary>
        /// A single reply-envelope node. ShowAdditionalInformation and the other Show flags are
        /// separate Boolean nodes that this class never derives from it.
        /// </summary>
        private global::AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeModelValueNode _currentEnvelope;
        
        /// <summary>
        /// BuyerCode and SupplierCode are independent string nodes. Nothing here keeps them in step
        /// with ContractDetail, so whoever fills the page sets them alongside it.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _buyerCode;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _supplierCode;
        
        /// <summary>
        /// The three HTML fields hold markup as strings, and the three HtmlUrl fields that follow
        /// hold addresses. Each pair is stored as two unrelated nodes, and this class never
        /// computes one from the other.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _questionnaireHTML;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _budgetSettingsHTML;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _budgetCommitmentSettingsHTML;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _questionnaireHtmlUrl;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _budgetSettingsHtmlUrl;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _budgetCommitmentSettingsHtmlUrl;
        
        /// <summary>
        /// A ContractDetailTypeValueNodeCollection, a different type family from the
        /// CollectionValueNode fields below. Both kinds are created with a parameterless
        /// constructor, registered the same way and checked through IsDirty.
        /// </summary>
        private global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailTypeValueNodeCollection _contractTypes;
        
        /// <summary>
        /// PaymentMethods, PaymentTerms and StandardDeliveryConditions use node types from the
        /// SupportData models namespace rather than Tendering. Changes to those shared types
        /// therefore reach this model as well.
        /// </summary>
        private global::AlneDex.Mvc.Community.SupportData.Models.PaymentModeOptionModelValueNodeCollectionValueNode _paymentMethods;
        
        private global::AlneDex.Mvc.Community.SupportData.Models.PaymentTermOptionModelValueNodeCollectionValueNode _paymentTerms;
        
        private global::AlneDex.Mvc.Community.SupportData.Models.DeliveryConditionItemModelValueNodeCollectionValueNode _standardDeliveryConditions;
        
        /// <summary>
        /// This document collection is kept apart from _contractFinalDocumentURI. The class does
        /// not derive the URI from the collection, so the two stay consistent only if both are set
        /// together.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode _contractFinalDocuments;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _contractFinalDocumentURI;
        
        /// <summary>
        /// Buyer and supplier signatures share one collection type but are two separate instances,
        /// each registered as its own child. Filling one leaves the other untouched.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNodeCollectionValueNode _contractBuyerSignatures;
        
        private global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNodeCollectionValueNode _contractSupplierSignatures;
        
        /// <summary>
        /// The process codes for each side are plain string nodes, shaped like the buyer and
        /// supplier code pair above but not linked to it.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _processCodeBuyer;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _processCodeSupplier;
        
        /// <summary>
        /// The Boolean flags from here to _supplierIsGroupedCompany each start as a freshly created
        /// BooleanValueNode. Whatever initial value such a node carries comes from that node type,
        /// not from this class.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _showAdditionalInformation;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _showSubmissionAlsoInPaper;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _questionnaireLocked;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasAuxFiles;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _showDistinctedCompanyInformation;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _supplierIsGroupedCompany;
        
        /// <summary>
        /// A single document node, unlike the document collections used for the final, warranty and
        /// proof-of-deposit documents.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode _liquidationMinuteDocument;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _timeZoneCode;
        
        private global::AlneDex.Mvc.Community.Tendering.Models.SupplierWarrantiesModelValueNodeCollectionValueNode _supplierWarrantiesList;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _warrantyDetailTitle;
        
        /// <summary>
        /// Typed as a document collection despite the singular name. _hasProofOfDepositDocument
        /// beside it is an independent Boolean node, and no code in this class sets it from the
        /// collection's contents, so whoever fills one keeps the other in step.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode _proofOfDepositDocument;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasProofOfDepositDocument;
        
        /// <summary>
        /// Execution documents, modifications, invoices and execution plans are each held in a
        /// distinct collection node type of their own. Each is registered and dirty-checked like
        /// the rest of the tree.
        /// </summary>
        private global::AlneDex.Mvc.Community.Tendering.Models.GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode _contractExecutionDocuments;
        
        private global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationModelValueNodeCollectionValueNode _contractModifications;
        
        private global::AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceModelValueNodeCollectionValueNode _invoicesList;
        
        private global::AlneDex.Mvc.Community.Tendering.Models.GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNodeCollectionValueNode _contractExecutionPlans;
        
        /// <summary>
        /// Start index, end index and page number for the execution-plans list are three
        /// independent Int32 nodes. This class computes none of them from the others or from the
        /// list, so keeping them consistent is left to the code that sets them.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _contractExecutionPlansStartIndex;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _contractExecutionPlansEndIndex;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _contractExecutionPlansPageNumber;
        
        /// <summary>
        /// A second execution-plans collection with its own result type, held apart from
        /// _contractExecutionPlans. No code here ties the paging nodes above to it.
        /// </summary>
        private global::AlneDex.Mvc.Community.Tendering.Models.GetContractExecutionPlansByContractDetailQueryResultSetModelValueNodeCollectionValueNode _contractExecutionPlansByPercentage;
        
        /// <summary>
        /// Its type comes from the common library's Common models. Like _contractTypes, it is a
        /// ValueNodeCollection rather than a CollectionValueNode.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractExecutionTypeValueNodeCollection _contractExecutionTypes;
        
        /// <summary>
        /// A second paging trio, this one for amortizations. It mirrors the execution-plan trio
        /// field for field but shares no node with it, so paging one list leaves the other's
        /// indexes unchanged.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _amortizationPlanStartIndex;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _amortizationPlanEndIndex;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _amortizationPlanPageNumber;
        
        /// <summary>
        /// Typed with the Directory models' company-feedback query result, even though it sits
        /// among the contract lists of this Tendering model.
        /// </summary>
        private global::AlneDex.Mvc.Community.Directory.Models.GetCompanyFeedbacksByContractQueryResultSetModelValueNodeCollectionValueNode _nonCompliances;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isPaymentPlan;
        
        /// <summary>
        /// _bPINCode and _bPINYear are both string nodes, so the year is held as text rather than
        /// in an Int32 node. _callBPINWebService is a separate flag that this class does not derive
        /// from either of them.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _bPINCode;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _bPINYear;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _callBPINWebService;
        
        /// <summary>
        /// A single approval node rather than a collection.
        /// </summary>
        private global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeUserApprovalModelValueNode _currentContractUserApproval;
        
        private global::AlneDex.Mvc.Community.Tendering.Models.GetAssignationHistoryItemsByContractDetailQueryResultSetModelValueNodeCollectionValueNode _assignationHistory;
        
        /// <summary>
        /// The only DecimalValueNode in the model, so the amount is kept in decimal rather than in
        /// binary floating point.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _valueOfAdvancedPayment;
        
        /// <summary>
        /// The fiduciary description and the fiduciary document are separate nodes of different
        /// kinds: a string and a single document.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _fiduciaryEntityDescription;
        
        private global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode _fiduciaryDocument;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _checkTimestampBalance;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _market;
        
        /// <summary>
        /// A history collection that, like _assignationHistory, is a list node whose items have
        /// their own item model type.
        /// </summary>
        private global::AlneDex.Mvc.Community.Tendering.Models.AttestationDocumentHistoryItemModelValueNodeCollectionValueNode _attestationDocumentHistory;
        
        /// <summary>
        /// The street address string sits next to the structured _dossierMainLocation node and the
        /// _additionalLocationsList collection, and none of them is computed from another here.
        /// _dossierLocationDetailsModelKey further down holds a cache key, not location data.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _dossierLocationStreetAddress;
        
        private global::AlneDex.Mvc.Community.Common.Models.LocationModelValueNode _dossierMainLocation;
        
        private global::AlneDex.Mvc.Community.Common.Models.LocationModelValueNodeCollectionValueNode _additionalLocationsList;
        
        /// <summary>
        /// A visibility flag stored as a node like the Show flags, and dirty-checked with them.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _contractExecutionVisible;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isFromContractNotice;
        
        /// <summary>
        /// The warranty documents form a collection, while the confirmed and in-execution documents
        /// after it are single document nodes.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode _warrantyDocuments;
        
        private global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode _contractConfirmedDocument;
        
        private global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode _contractInExecutionDocument;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _eProcurementProfileName;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _showSpreadsheets;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _contentErrorMessage;
        
        /// <summary>
        /// The last node field. IsDirty ends its chain with it, and the constructor registers it
        /// last, just before the validator. A new node field has to be added in all three places,
        /// the field, the IsDirty chain and the constructor, to behave like the others.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _dossierLocationDetailsModelKey;
        
        /// <summary>
        /// The getter applies a lazy default and then keeps it. Example: built with initAction
        /// null, the first read finds no value, writes Index and returns Index. A later set to
        /// another member makes every following read return that member.
        /// </summary>
        public ContractDetailViewInitActionEnum InitAction {
            get {
                //By default the action Index is executed
                if((!_initAction.HasValue)) {
                    // Writing the default back means the field holds a value from now on, so later
                    // reads skip this branch.
                    _initAction = ContractDetailViewInitActionEnum.Index;
                }
                // .Value cannot throw here, because the branch above has just made sure HasValue
                // is true.
                return _initAction.Value;
            }
            set {
                // The setter accepts only the non-nullable enum, so a caller cannot clear the
                // field back to null to bring back the lazy default.
                _initAction = value;
            }
        }
        
        /// <summary>
        /// Backed by _enumCurrentPerspective, which is declared near the constructor. Unlike
        /// InitAction, the getter does not store its default. Example: built with initPerspective
        /// null, two reads both return Default and the field stays null; after a set, reads return
        /// the set value.
        /// </summary>
        public ContractDetailViewPerspectiveEnum CurrentPerspective {
            get {
                //By default the perspective Default is used
                if((_enumCurrentPerspective == null)) {
                    // Returns without writing, so anything that tests the field directly still
                    // sees null.
                    return ContractDetailViewPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set {
                // Once assigned here, the field cannot be reset to null through this property.
                _enumCurrentPerspective = value;
            }
        }
        
        /// <summary>
        /// Every node property follows one pattern: a virtual public getter returns the field and a
        /// protected setter writes it. The setter only replaces the field and does not call
        /// AddChildNode, so this code does not register a node swapped in after construction, yet
        /// IsDirty will read the new one.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsFromMarketplace {
            // The SuppressMessage attribute only silences the code-analysis rule CA1502 for this
            // getter and has no effect at run time.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _isFromMarketplace;
            }
            // Protected, so only this class and its subclasses can replace the node; outside code
            // can read it but not swap it.
            protected set {
                _isFromMarketplace = value;
            }
        }
        
        /// <summary>
        /// The constructor passes the property, not the field, to AddChildNode. A subclass override
        /// of this virtual getter therefore decides what gets registered, and C# runs that override
        /// before the subclass's own constructor body.
        /// </summary>
        public virtual global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailModelValueNode ContractDetail {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _contractDetail;
            }
            protected set {
                _contractDetail = value;
            }
        }
        
        public virtual global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModelValueNode CurrentRequest {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _currentRequest;
            }
            protected set {
                _currentRequest = value;
            }
        }
        
        /// <summary>
        /// A single reply-envelope node, replaced only through the protected setter like every
        /// other node here.
        /// </summary>
        public virtual global::AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeModelValueNode CurrentEnvelope {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _currentEnvelope;
            }
            protected set {
                _currentEnvelope = value;
            }
        }
        
        /// <summary>
        /// Paired with SupplierCode. Both are plain string nodes exposed through the same pattern
        /// and created one after the other in the constructor.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BuyerCode {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _buyerCode;
            }
            protected set {
                _buyerCode = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SupplierCode {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _supplierCode;
            }
            protected set {
                _supplierCode = value;
            }
        }
        
        /// <summary>
        /// QuestionnaireHTML, BudgetSettingsHTML and BudgetCommitmentSettingsHTML carry markup
        /// strings. The HtmlUrl properties further on are separate nodes, so a view can use either
        /// form without this class converting between them.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode QuestionnaireHTML {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _questionnaireHTML;
            }
            protected set {
                _questionnaireHTML = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BudgetSettingsHTML {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _budgetSettingsHTML;
            }
            protected set {
                _budgetSettingsHTML = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BudgetCommitmentSettingsHTML {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _budgetCommitmentSettingsHTML;
            }
            protected set {
                _budgetCommitmentSettingsHTML = value;
            }
        }
        
        /// <summary>
        /// The first of the three URL counterparts. Its value does not depend on QuestionnaireHTML.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode QuestionnaireHtmlUrl {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _questionnaireHtmlUrl;
            }
            protected set {
                _questionnaireHtmlUrl = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BudgetSettingsHtmlUrl {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _budgetSettingsHtmlUrl;
            }
            protected set {
                _budgetSettingsHtmlUrl = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BudgetCommitmentSettingsHtmlUrl {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _budgetCommitmentSettingsHtmlUrl;
            }
            protected set {
                _budgetCommitmentSettingsHtmlUrl = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ContractTypes.
        /// </summary>
        /// <value>The ContractTypes.</value>
        /// <remarks>List of Contract Detail Types.</remarks>
        public virtual global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailTypeValueNodeCollection ContractTypes {
            // ContractTypes has its own collection type, distinct from the CollectionValueNode
            // types used by the lists that follow.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _contractTypes;
            }
            protected set {
                _contractTypes = value;
            }
        }
        
        /// <summary>
        /// PaymentMethods, PaymentTerms and StandardDeliveryConditions are three SupportData
        /// collection nodes with distinct item types, and each gets its own instance in the
        /// constructor.
        /// </summary>
        public virtual global::AlneDex.Mvc.Community.SupportData.Models.PaymentModeOptionModelValueNodeCollectionValueNode PaymentMethods {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _paymentMethods;
            }
            protected set {
                _paymentMethods = value;
            }
        }
        
        public virtual global::AlneDex.Mvc.Community.SupportData.Models.PaymentTermOptionModelValueNodeCollectionValueNode PaymentTerms {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _paymentTerms;
            }
            protected set {
                _paymentTerms = value;
            }
        }
        
        public virtual global::AlneDex.Mvc.Community.SupportData.Models.DeliveryConditionItemModelValueNodeCollectionValueNode StandardDeliveryConditions {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _standardDeliveryConditions;
            }
            protected set {
                _standardDeliveryConditions = value;
            }
        }
        
        /// <summary>
        /// ContractFinalDocuments and ContractFinalDocumentURI are set independently; nothing in
        /// this class updates the URI when the collection changes.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode ContractFinalDocuments {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _contractFinalDocuments;
            }
            protected set {
                _contractFinalDocuments = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ContractFinalDocumentURI {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _contractFinalDocumentURI;
            }
            protected set {
                _contractFinalDocumentURI = value;
            }
        }
        
        /// <summary>
        /// Buyer and supplier signatures use the same collection type, so a value meant for one
        /// compiles when assigned to the other. Only the property names keep them apart.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNodeCollectionValueNode ContractBuyerSignatures {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _contractBuyerSignatures;
            }
            protected set {
                _contractBuyerSignatures = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNodeCollectionValueNode ContractSupplierSignatures {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _contractSupplierSignatures;
            }
            protected set {
                _contractSupplierSignatures = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ProcessCodeBuyer.
        /// </summary>
        /// <value>The ProcessCodeBuyer.</value>
        /// <remarks>Buyer's Process Code.</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcessCodeBuyer {
            // ProcessCodeBuyer and ProcessCodeSupplier have the same shape as BuyerCode and
            // SupplierCode but are separate nodes with no link to them in this class.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _processCodeBuyer;
            }
            protected set {
                _processCodeBuyer = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ProcessCodeSupplier.
        /// </summary>
        /// <value>The ProcessCodeSupplier.</value>
        /// <remarks>Supplier's Process Code.</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcessCodeSupplier {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _processCodeSupplier;
            }
            protected set {
                _processCodeSupplier = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ShowAdditionalInformation.
        /// </summary>
        /// <value>The ShowAdditionalInformation.</value>
        /// <remarks>Show the reply envelope's additional information.</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ShowAdditionalInformation {
            // ShowAdditionalInformation is stored, not computed from CurrentEnvelope; the code
            // that builds the page sets it.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _showAdditionalInformation;
            }
            protected set {
                _showAdditionalInformation = value;
            }
        }
        
        /// <summary>
        /// ShowSubmissionAlsoInPaper is another stored Boolean node, with nothing in this class
        /// deriving its value.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ShowSubmissionAlsoInPaper {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _showSubmissionAlsoInPaper;
            }
            protected set {
                _showSubmissionAlsoInPaper = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the QuestionnaireLocked.
        /// </summary>
        /// <value>The QuestionnaireLocked.</value>
        /// <remarks>Questionaire Locked.</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode QuestionnaireLocked {
            // QuestionnaireLocked is only a flag in the tree. This class does not block
            // QuestionnaireHTML or QuestionnaireHtmlUrl from being replaced while it is set.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _questionnaireLocked;
            }
            protected set {
                _questionnaireLocked = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the HasAuxFiles.
        /// </summary>
        /// <value>The HasAuxFiles.</value>
        /// <remarks>Has additional files.</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasAuxFiles {
            // HasAuxFiles is held as its own flag rather than worked out from any document
            // collection in this model.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _hasAuxFiles;
            }
            protected set {
                _hasAuxFiles = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ShowDistinctedCompanyInformation.
        /// </summary>
        /// <value>The ShowDistinctedCompanyInformation.</value>
        /// <remarks>Show the distinted company information.</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ShowDistinctedCompanyInformation {
            // ShowDistinctedCompanyInformation and SupplierIsGroupedCompany are two independent
            // flags, and this class sets neither from the other.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _showDistinctedCompanyInformation;
            }
            protected set {
                _showDistinctedCompanyInformation = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the SupplierIsGroupedCompany.
        /// </summary>
        /// <value>The SupplierIsGroupedCompany.</value>
        /// <remarks>The supplier is a grouped company.</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SupplierIsGroupedCompany {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _supplierIsGroupedCompany;
            }
            protected set {
                _supplierIsGroupedCompany = value;
            }
        }
        
        /// <summary>
        /// LiquidationMinuteDocument is one document node, whereas warranties and proof of deposit
        /// use document collections.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode LiquidationMinuteDocument {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _liquidationMinuteDocument;
            }
            protected set {
                _liquidationMinuteDocument = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the TimeZoneCode.
        /// </summary>
        /// <value>The TimeZoneCode.</value>
        /// <remarks>Contract timezone Code</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TimeZoneCode {
            // TimeZoneCode is held as a string, and this class does no time conversion with it.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _timeZoneCode;
            }
            protected set {
                _timeZoneCode = value;
            }
        }
        
        /// <summary>
        /// SupplierWarrantiesList is a collection node. WarrantyDetailTitle and WarrantyDocuments
        /// are separate nodes, not members of it.
        /// </summary>
        public virtual global::AlneDex.Mvc.Community.Tendering.Models.SupplierWarrantiesModelValueNodeCollectionValueNode SupplierWarrantiesList {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _supplierWarrantiesList;
            }
            protected set {
                _supplierWarrantiesList = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the WarrantyDetailTitle.
        /// </summary>
        /// <value>The WarrantyDetailTitle.</value>
        /// <remarks>The warranty description to be shown in the maintenance header or description.</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode WarrantyDetailTitle {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _warrantyDetailTitle;
            }
            protected set {
                _warrantyDetailTitle = value;
            }
        }
        
        /// <summary>
        /// Despite the singular name, ProofOfDepositDocument exposes a document collection node.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode ProofOfDepositDocument {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _proofOfDepositDocument;
            }
            protected set {
                _proofOfDepositDocument = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the HasProofOfDepositDocument.
        /// </summary>
        /// <value>The HasProofOfDepositDocument.</value>
        /// <remarks>True - if ProofOfDepositDocument has any record. Otherwise - False</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasProofOfDepositDocument {
            // This getter does not compute the flag from ProofOfDepositDocument; it returns
            // whatever the node holds. The remark above holds only if the two are set in step.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _hasProofOfDepositDocument;
            }
            protected set {
                _hasProofOfDepositDocument = value;
            }
        }
        
        /// <summary>
        /// ContractExecutionDocuments, ContractModifications and InvoicesList are three distinct
        /// collection types, and each is replaced only through its protected setter.
        /// </summary>
        public virtual global::AlneDex.Mvc.Community.Tendering.Models.GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode ContractExecutionDocuments {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _contractExecutionDocuments;
            }
            protected set {
                _contractExecutionDocuments = value;
            }
        }
        
        public virtual global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationModelValueNodeCollectionValueNode ContractModifications {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _contractModifications;
            }
            protected set {
                _contractModifications = value;
            }
        }
        
        public virtual global::AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceModelValueNodeCollectionValueNode InvoicesList {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _invoicesList;
            }
            protected set {
                _invoicesList = value;
            }
        }
        
        /// <summary>
        /// The three paging properties that follow refer to this list in their remarks, but no code
        /// in this class trims the list to their range.
        /// </summary>
        public virtual global::AlneDex.Mvc.Community.Tendering.Models.GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNodeCollectionValueNode ContractExecutionPlans {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _contractExecutionPlans;
            }
            protected set {
                _contractExecutionPlans = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ContractExecutionPlansStartIndex.
        /// </summary>
        /// <value>The ContractExecutionPlansStartIndex.</value>
        /// <remarks>The start index for pagination of contract execution plans list.</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ContractExecutionPlansStartIndex {
            // Start, end and page number are three stored Int32 nodes, and none is computed from
            // the others here. Example: if paging code sets start 10, end 19 and page 2, this
            // class keeps exactly those three values and checks nothing about how they relate.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _contractExecutionPlansStartIndex;
            }
            protected set {
                _contractExecutionPlansStartIndex = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ContractExecutionPlansEndIndex.
        /// </summary>
        /// <value>The ContractExecutionPlansEndIndex.</value>
        /// <remarks>The end index for pagination of contract execution plans list.</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ContractExecutionPlansEndIndex {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _contractExecutionPlansEndIndex;
            }
            protected set {
                _contractExecutionPlansEndIndex = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ContractExecutionPlansPageNumber.
        /// </summary>
        /// <value>The ContractExecutionPlansPageNumber.</value>
        /// <remarks>Number of page for current contract execution plans list.</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ContractExecutionPlansPageNumber {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _contractExecutionPlansPageNumber;
            }
            protected set {
                _contractExecutionPlansPageNumber = value;
            }
        }
        
        /// <summary>
        /// ContractExecutionPlansByPercentage has its own result type, and the
        /// ContractExecutionPlans paging properties do not cover it.
        /// </summary>
        public virtual global::AlneDex.Mvc.Community.Tendering.Models.GetContractExecutionPlansByContractDetailQueryResultSetModelValueNodeCollectionValueNode ContractExecutionPlansByPercentage {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _contractExecutionPlansByPercentage;
            }
            protected set {
                _contractExecutionPlansByPercentage = value;
            }
        }
        
        /// <summary>
        /// ContractExecutionTypes comes from the common library's Common models and, like
        /// ContractTypes, uses the ValueNodeCollection kind.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractExecutionTypeValueNodeCollection ContractExecutionTypes {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _contractExecutionTypes;
            }
            protected set {
                _contractExecutionTypes = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the AmortizationPlanStartIndex.
        /// </summary>
        /// <value>The AmortizationPlanStartIndex.</value>
        /// <remarks>The start index for pagination of contract execution amortizations list.</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode AmortizationPlanStartIndex {
            // Amortization paging mirrors execution-plan paging but uses its own three nodes, so
            // the two lists can sit on different pages.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _amortizationPlanStartIndex;
            }
            protected set {
                _amortizationPlanStartIndex = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the AmortizationPlanEndIndex.
        /// </summary>
        /// <value>The AmortizationPlanEndIndex.</value>
        /// <remarks>The end index for pagination of contract execution amortizations list.</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode AmortizationPlanEndIndex {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _amortizationPlanEndIndex;
            }
            protected set {
                _amortizationPlanEndIndex = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the AmortizationPlanPageNumber.
        /// </summary>
        /// <value>The AmortizationPlanPageNumber.</value>
        /// <remarks>Number of page for current contract execution amortizations list.</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode AmortizationPlanPageNumber {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _amortizationPlanPageNumber;
            }
            protected set {
                _amortizationPlanPageNumber = value;
            }
        }
        
        /// <summary>
        /// NonCompliances is typed with the Directory area's company-feedback query result.
        /// </summary>
        public virtual global::AlneDex.Mvc.Community.Directory.Models.GetCompanyFeedbacksByContractQueryResultSetModelValueNodeCollectionValueNode NonCompliances {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _nonCompliances;
            }
            protected set {
                _nonCompliances = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the IsPaymentPlan.
        /// </summary>
        /// <value>The IsPaymentPlan.</value>
        /// <remarks>Gets or sets if the contract is payment plan</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsPaymentPlan {
            // IsPaymentPlan is a stored flag; this class does not derive it from
            // ContractExecutionPlans or any other list.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _isPaymentPlan;
            }
            protected set {
                _isPaymentPlan = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the BPINCode.
        /// </summary>
        /// <value>The BPINCode.</value>
        /// <remarks>Gets or sets the code for public works contracts</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BPINCode {
            // BPINCode and BPINYear are both string nodes, so the year is held as text rather than
            // in an Int32 node.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _bPINCode;
            }
            protected set {
                _bPINCode = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the BPINYear.
        /// </summary>
        /// <value>The BPINYear.</value>
        /// <remarks>Gets or sets the code for public works contracts</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BPINYear {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _bPINYear;
            }
            protected set {
                _bPINYear = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the CallBPINWebService.
        /// </summary>
        /// <value>The CallBPINWebService.</value>
        /// <remarks>Gets or sets If call the BPIN Web Service or not. True - Call Web Service. False - Don't</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CallBPINWebService {
            // CallBPINWebService is only a flag, and no call of any kind happens in this class.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _callBPINWebService;
            }
            protected set {
                _callBPINWebService = value;
            }
        }
        
        /// <summary>
        /// CurrentContractUserApproval is a single approval node, not a collection.
        /// </summary>
        public virtual global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeUserApprovalModelValueNode CurrentContractUserApproval {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _currentContractUserApproval;
            }
            protected set {
                _currentContractUserApproval = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the AssignationHistory.
        /// </summary>
        /// <value>The AssignationHistory.</value>
        /// <remarks>Gets the assignation history.</remarks>
        public virtual global::AlneDex.Mvc.Community.Tendering.Models.GetAssignationHistoryItemsByContractDetailQueryResultSetModelValueNodeCollectionValueNode AssignationHistory {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _assignationHistory;
            }
            protected set {
                _assignationHistory = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ValueOfAdvancedPayment.
        /// </summary>
        /// <value>The ValueOfAdvancedPayment.</value>
        /// <remarks>Amount being advanced paid.</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode ValueOfAdvancedPayment {
            // ValueOfAdvancedPayment is the only DecimalValueNode here. Decimal keeps base-ten
            // amounts such as 0.10 exact, which double cannot.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _valueOfAdvancedPayment;
            }
            protected set {
                _valueOfAdvancedPayment = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the FiduciaryEntityDescription.
        /// </summary>
        /// <value>The FiduciaryEntityDescription.</value>
        /// <remarks>Fiduciary entity description.</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode FiduciaryEntityDescription {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _fiduciaryEntityDescription;
            }
            protected set {
                _fiduciaryEntityDescription = value;
            }
        }
        
        /// <summary>
        /// FiduciaryDocument is a single document node kept beside FiduciaryEntityDescription, and
        /// the two are set independently.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode FiduciaryDocument {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _fiduciaryDocument;
            }
            protected set {
                _fiduciaryDocument = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the CheckTimestampBalance.
        /// </summary>
        /// <value>The CheckTimestampBalance.</value>
        /// <remarks>Check Timestamp Balance - True: Available to receive documents | False: Timestamp balance is empty.</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CheckTimestampBalance {
            // This getter only returns the stored node and performs no balance check itself.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _checkTimestampBalance;
            }
            protected set {
                _checkTimestampBalance = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the Market.
        /// </summary>
        /// <value>The Market.</value>
        /// <remarks>Marcadores do Gestor Documental</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Market {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _market;
            }
            protected set {
                _market = value;
            }
        }
        
        /// <summary>
        /// AttestationDocumentHistory is a history collection that runs parallel to
        /// AssignationHistory but has a different item type.
        /// </summary>
        public virtual global::AlneDex.Mvc.Community.Tendering.Models.AttestationDocumentHistoryItemModelValueNodeCollectionValueNode AttestationDocumentHistory {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _attestationDocumentHistory;
            }
            protected set {
                _attestationDocumentHistory = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the DossierLocationStreetAddress.
        /// </summary>
        /// <value>The DossierLocationStreetAddress.</value>
        /// <remarks>The dossier street address.</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DossierLocationStreetAddress {
            // DossierLocationStreetAddress, DossierMainLocation and AdditionalLocationsList are
            // three separate nodes, and the street address is not taken from DossierMainLocation
            // here.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _dossierLocationStreetAddress;
            }
            protected set {
                _dossierLocationStreetAddress = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the DossierMainLocation.
        /// </summary>
        /// <value>The DossierMainLocation.</value>
        /// <remarks>The dossier location.</remarks>
        public virtual global::AlneDex.Mvc.Community.Common.Models.LocationModelValueNode DossierMainLocation {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _dossierMainLocation;
            }
            protected set {
                _dossierMainLocation = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the AdditionalLocationsList.
        /// </summary>
        /// <value>The AdditionalLocationsList.</value>
        /// <remarks>Additional locations.</remarks>
        public virtual global::AlneDex.Mvc.Community.Common.Models.LocationModelValueNodeCollectionValueNode AdditionalLocationsList {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _additionalLocationsList;
            }
            protected set {
                _additionalLocationsList = value;
            }
        }
        
        /// <summary>
        /// ContractExecutionVisible is a stored flag that does not depend on whether any execution
        /// list holds items.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ContractExecutionVisible {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _contractExecutionVisible;
            }
            protected set {
                _contractExecutionVisible = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the IsFromContractNotice.
        /// </summary>
        /// <value>The IsFromContractNotice.</value>
        /// <remarks>Verify if the contract is created from contract notice</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsFromContractNotice {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _isFromContractNotice;
            }
            protected set {
                _isFromContractNotice = value;
            }
        }
        
        /// <summary>
        /// WarrantyDocuments is a document collection, whereas ContractConfirmedDocument and
        /// ContractInExecutionDocument are single document nodes.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode WarrantyDocuments {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _warrantyDocuments;
            }
            protected set {
                _warrantyDocuments = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode ContractConfirmedDocument {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _contractConfirmedDocument;
            }
            protected set {
                _contractConfirmedDocument = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode ContractInExecutionDocument {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _contractInExecutionDocument;
            }
            protected set {
                _contractInExecutionDocument = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the EProcurementProfileName.
        /// </summary>
        /// <value>The EProcurementProfileName.</value>
        /// <remarks>Electronic procurement profile name.</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EProcurementProfileName {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _eProcurementProfileName;
            }
            protected set {
                _eProcurementProfileName = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ShowSpreadsheets.
        /// </summary>
        /// <value>The ShowSpreadsheets.</value>
        /// <remarks>Show the spreadsheets.</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ShowSpreadsheets {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _showSpreadsheets;
            }
            protected set {
                _showSpreadsheets = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ContentErrorMessage.
        /// </summary>
        /// <value>The ContentErrorMessage.</value>
        /// <remarks>The key for the resource that contains the error message to show on ContractDetail View when no supplier has been selected.</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ContentErrorMessage {
            // Only the key is stored here; this class does not look up the message text.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _contentErrorMessage;
            }
            protected set {
                _contentErrorMessage = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the DossierLocationDetailsModelKey.
        /// </summary>
        /// <value>The DossierLocationDetailsModelKey.</value>
        /// <remarks>The key that refers to the cache of the LocationDetailsModel of [AlneDex.Mvc.Community] submodel that contains the data regarding the Dossier Location</remarks>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DossierLocationDetailsModelKey {
            // Holds only the key string; the location details themselves are not part of this
            // tree. IsDirty therefore reflects a changed key but not changes inside the cached
            // model.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                return _dossierLocationDetailsModelKey;
            }
            protected set {
                _dossierLocationDetailsModelKey = value;
            }
        }
        
        /// <summary>
        /// <para>Returns whether this model, or any contained model is dirty</para>
        /// </summary>
        /// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
        public override bool IsDirty {
            // Combines base.IsDirty with each value node field, in declaration order, using
            // short-circuit OR, so evaluation stops at the first dirty one. Example: with base
            // clean, IsFromMarketplace clean and ContractDetail dirty, the result is true after
            // three checks and the rest are never read. InitAction and CurrentPerspective are not
            // value nodes and never make the model dirty. A null node field raises
            // NullReferenceException when reached, so protected setters must not be given null.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated getter")]
            get {
                // Reads the fields directly rather than the virtual properties, so an overriding
                // property in a subclass does not change which nodes are checked here.
                return (base.IsDirty 
                            || _isFromMarketplace.IsDirty 
                            || _contractDetail.IsDirty 
                            || _currentRequest.IsDirty 
                            || _currentEnvelope.IsDirty 
                            || _buyerCode.IsDirty 
                            || _supplierCode.IsDirty 
                            || _questionnaireHTML.IsDirty 
                            || _budgetSettingsHTML.IsDirty 
                            || _budgetCommitmentSettingsHTML.IsDirty 
                            || _questionnaireHtmlUrl.IsDirty 
                            || _budgetSettingsHtmlUrl.IsDirty 
                            || _budgetCommitmentSettingsHtmlUrl.IsDirty 
                            || _contractTypes.IsDirty 
                            || _paymentMethods.IsDirty 
                            || _paymentTerms.IsDirty 
                            || _standardDeliveryConditions.IsDirty 
                            || _contractFinalDocuments.IsDirty 
                            || _contractFinalDocumentURI.IsDirty 
                            || _contractBuyerSignatures.IsDirty 
                            || _contractSupplierSignatures.IsDirty 
                            || _processCodeBuyer.IsDirty 
                            || _processCodeSupplier.IsDirty 
                            || _showAdditionalInformation.IsDirty 
                            || _showSubmissionAlsoInPaper.IsDirty 
                            || _questionnaireLocked.IsDirty 
                            || _hasAuxFiles.IsDirty 
                            || _showDistinctedCompanyInformation.IsDirty 
                            || _supplierIsGroupedCompany.IsDirty 
                            || _liquidationMinuteDocument.IsDirty 
                            || _timeZoneCode.IsDirty 
                            || _supplierWarrantiesList.IsDirty 
                            || _warrantyDetailTitle.IsDirty 
                            || _proofOfDepositDocument.IsDirty 
                            || _hasProofOfDepositDocument.IsDirty 
                            || _contractExecutionDocuments.IsDirty 
                            || _contractModifications.IsDirty 
                            || _invoicesList.IsDirty 
                            || _contractExecutionPlans.IsDirty 
                            || _contractExecutionPlansStartIndex.IsDirty 
                            || _contractExecutionPlansEndIndex.IsDirty 
                            || _contractExecutionPlansPageNumber.IsDirty 
                            || _contractExecutionPlansByPercentage.IsDirty 
                            || _contractExecutionTypes.IsDirty 
                            || _amortizationPlanStartIndex.IsDirty 
                            || _amortizationPlanEndIndex.IsDirty 
                            || _amortizationPlanPageNumber.IsDirty 
                            || _nonCompliances.IsDirty 
                            || _isPaymentPlan.IsDirty 
                            || _bPINCode.IsDirty 
                            || _bPINYear.IsDirty 
                            || _callBPINWebService.IsDirty 
                            || _currentContractUserApproval.IsDirty 
                            || _assignationHistory.IsDirty 
                            || _valueOfAdvancedPayment.IsDirty 
                            || _fiduciaryEntityDescription.IsDirty 
                            || _fiduciaryDocument.IsDirty 
                            || _checkTimestampBalance.IsDirty 
                            || _market.IsDirty 
                            || _attestationDocumentHistory.IsDirty 
                            || _dossierLocationStreetAddress.IsDirty 
                            || _dossierMainLocation.IsDirty 
                            || _additionalLocationsList.IsDirty 
                            || _contractExecutionVisible.IsDirty 
                            || _isFromContractNotice.IsDirty 
                            || _warrantyDocuments.IsDirty 
                            || _contractConfirmedDocument.IsDirty 
                            || _contractInExecutionDocument.IsDirty 
                            || _eProcurementProfileName.IsDirty 
                            || _showSpreadsheets.IsDirty 
                            || _contentErrorMessage.IsDirty 
                            || _dossierLocationDetailsModelKey.IsDirty);
            }
        }
        
        /// <summary>
        /// Declared after the properties, but C# runs field initialisers before the constructor
        /// body. The constructor then overwrites this null default with initPerspective, so the
        /// initialiser has no lasting effect.
        /// </summary>
        private System.Nullable<global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewPerspectiveEnum> _enumCurrentPerspective = default(global::System.Nullable<global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewPerspectiveEnum>);
        
        /// <summary>
        /// Both arguments may be null. A null initAction leaves InitAction to default to Index on
        /// first read, and a null initPerspective makes CurrentPerspective return Default. The base
        /// class's parameterless constructor runs before this body.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated file")]
        public ContractDetailViewModelGenerated(global::System.Nullable<global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewInitActionEnum> initAction, global::System.Nullable<global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewPerspectiveEnum> initPerspective) {
            // Stored as given, with no check against the enum's defined members.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // The identifier is assigned to NodeId only after its Name and Owner have been set.
            global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier tempNodeId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier();
            // This fixed name identifies the model's node in the tree, and Owner ties the
            // identifier back to this instance.
            tempNodeId.Name = "ContractDetailViewModel";
            tempNodeId.Owner = this;
            this.NodeId = tempNodeId;
            // From here, each node is created, stored through its protected setter and then
            // registered with AddChildNode through the property getter. Creation must come first,
            // since the getter returns whatever the setter just stored. Because both members are
            // virtual, a subclass override runs here before the subclass constructor body has run.
            this.IsFromMarketplace = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(IsFromMarketplace);
            // ContractDetail is created as a new, unfilled node; loading its contents is not part
            // of this constructor.
            this.ContractDetail = new global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailModelValueNode();
            this.AddChildNode(ContractDetail);
            this.CurrentRequest = new global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModelValueNode();
            this.AddChildNode(CurrentRequest);
            this.CurrentEnvelope = new global::AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeModelValueNode();
            this.AddChildNode(CurrentEnvelope);
            // The buyer and supplier code nodes are created and registered one after the other.
            // Registration follows declaration order throughout the constructor, matching the
            // IsDirty chain.
            this.BuyerCode = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(BuyerCode);
            this.SupplierCode = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(SupplierCode);
            // The three HTML nodes and then the three HtmlUrl nodes are registered as six separate
            // children.
            this.QuestionnaireHTML = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(QuestionnaireHTML);
            this.BudgetSettingsHTML = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(BudgetSettingsHTML);
            this.BudgetCommitmentSettingsHTML = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(BudgetCommitmentSettingsHTML);
            this.QuestionnaireHtmlUrl = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(QuestionnaireHtmlUrl);
            this.BudgetSettingsHtmlUrl = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(BudgetSettingsHtmlUrl);
            this.BudgetCommitmentSettingsHtmlUrl = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(BudgetCommitmentSettingsHtmlUrl);
            // ContractTypes is the first collection registered. Its ValueNodeCollection type is
            // created with a parameterless constructor, like the CollectionValueNode types that
            // follow.
            this.ContractTypes = new global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailTypeValueNodeCollection();
            this.AddChildNode(ContractTypes);
            this.PaymentMethods = new global::AlneDex.Mvc.Community.SupportData.Models.PaymentModeOptionModelValueNodeCollectionValueNode();
            this.AddChildNode(PaymentMethods);
            this.PaymentTerms = new global::AlneDex.Mvc.Community.SupportData.Models.PaymentTermOptionModelValueNodeCollectionValueNode();
            this.AddChildNode(PaymentTerms);
            this.StandardDeliveryConditions = new global::AlneDex.Mvc.Community.SupportData.Models.DeliveryConditionItemModelValueNodeCollectionValueNode();
            this.AddChildNode(StandardDeliveryConditions);
            // The final-document collection and the final-document URI become two children, so
            // filling one later does not fill the other.
            this.ContractFinalDocuments = new global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode();
            this.AddChildNode(ContractFinalDocuments);
            this.ContractFinalDocumentURI = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ContractFinalDocumentURI);
            // The buyer and supplier signatures start as two distinct instances of the same
            // collection type.
            this.ContractBuyerSignatures = new global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNodeCollectionValueNode();
            this.AddChildNode(ContractBuyerSignatures);
            this.ContractSupplierSignatures = new global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNodeCollectionValueNode();
            this.AddChildNode(ContractSupplierSignatures);
            this.ProcessCodeBuyer = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ProcessCodeBuyer);
            this.ProcessCodeSupplier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ProcessCodeSupplier);
            // Each flag in this run gets its own BooleanValueNode instance, so no two flags share
            // a node.
            this.ShowAdditionalInformation = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(ShowAdditionalInformation);
            this.ShowSubmissionAlsoInPaper = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(ShowSubmissionAlsoInPaper);
            this.QuestionnaireLocked = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(QuestionnaireLocked);
            this.HasAuxFiles = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(HasAuxFiles);
            this.ShowDistinctedCompanyInformation = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(ShowDistinctedCompanyInformation);
            this.SupplierIsGroupedCompany = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(SupplierIsGroupedCompany);
            // The liquidation minute document is registered before the time zone, warranty and
            // proof-of-deposit nodes, following field order.
            this.LiquidationMinuteDocument = new global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode();
            this.AddChildNode(LiquidationMinuteDocument);
            this.TimeZoneCode = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(TimeZoneCode);
            this.SupplierWarrantiesList = new global::AlneDex.Mvc.Community.Tendering.Models.SupplierWarrantiesModelValueNodeCollectionValueNode();
            this.AddChildNode(SupplierWarrantiesList);
            this.WarrantyDetailTitle = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(WarrantyDetailTitle);
            // The proof-of-deposit collection and its flag are registered one after the other but
            // are not linked; the flag is a new BooleanValueNode whatever the collection later
            // holds.
            this.ProofOfDepositDocument = new global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode();
            this.AddChildNode(ProofOfDepositDocument);
            this.HasProofOfDepositDocument = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(HasProofOfDepositDocument);
            this.ContractExecutionDocuments = new global::AlneDex.Mvc.Community.Tendering.Models.GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(ContractExecutionDocuments);
            this.ContractModifications = new global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationModelValueNodeCollectionValueNode();
            this.AddChildNode(ContractModifications);
            this.InvoicesList = new global::AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceModelValueNodeCollectionValueNode();
            this.AddChildNode(InvoicesList);
            // The execution-plan list is registered before its three paging nodes. Each of those
            // is new, so none starts with a value chosen by this class.
            this.ContractExecutionPlans = new global::AlneDex.Mvc.Community.Tendering.Models.GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(ContractExecutionPlans);
            this.ContractExecutionPlansStartIndex = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(ContractExecutionPlansStartIndex);
            this.ContractExecutionPlansEndIndex = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(ContractExecutionPlansEndIndex);
            this.ContractExecutionPlansPageNumber = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(ContractExecutionPlansPageNumber);
            this.ContractExecutionPlansByPercentage = new global::AlneDex.Mvc.Community.Tendering.Models.GetContractExecutionPlansByContractDetailQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(ContractExecutionPlansByPercentage);
            this.ContractExecutionTypes = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractExecutionTypeValueNodeCollection();
            this.AddChildNode(ContractExecutionTypes);
            // The amortization paging nodes are instances separate from the execution-plan paging
            // nodes created above.
            this.AmortizationPlanStartIndex = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(AmortizationPlanStartIndex);
            this.AmortizationPlanEndIndex = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(AmortizationPlanEndIndex);
            this.AmortizationPlanPageNumber = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(AmortizationPlanPageNumber);
            this.NonCompliances = new global::AlneDex.Mvc.Community.Directory.Models.GetCompanyFeedbacksByContractQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(NonCompliances);
            this.IsPaymentPlan = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(IsPaymentPlan);
            // The BPIN code and year are registered as string nodes, followed by the call flag.
            this.BPINCode = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(BPINCode);
            this.BPINYear = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(BPINYear);
            this.CallBPINWebService = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(CallBPINWebService);
            this.CurrentContractUserApproval = new global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeUserApprovalModelValueNode();
            this.AddChildNode(CurrentContractUserApproval);
            this.AssignationHistory = new global::AlneDex.Mvc.Community.Tendering.Models.GetAssignationHistoryItemsByContractDetailQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(AssignationHistory);
            // The decimal node is created through its parameterless constructor, with no amount
            // passed in by this class.
            this.ValueOfAdvancedPayment = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            this.AddChildNode(ValueOfAdvancedPayment);
            this.FiduciaryEntityDescription = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(FiduciaryEntityDescription);
            this.FiduciaryDocument = new global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode();
            this.AddChildNode(FiduciaryDocument);
            this.CheckTimestampBalance = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(CheckTimestampBalance);
            this.Market = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Market);
            this.AttestationDocumentHistory = new global::AlneDex.Mvc.Community.Tendering.Models.AttestationDocumentHistoryItemModelValueNodeCollectionValueNode();
            this.AddChildNode(AttestationDocumentHistory);
            // The street address, main location and additional locations are registered in that
            // order, each as its own child.
            this.DossierLocationStreetAddress = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(DossierLocationStreetAddress);
            this.DossierMainLocation = new global::AlneDex.Mvc.Community.Common.Models.LocationModelValueNode();
            this.AddChildNode(DossierMainLocation);
            this.AdditionalLocationsList = new global::AlneDex.Mvc.Community.Common.Models.LocationModelValueNodeCollectionValueNode();
            this.AddChildNode(AdditionalLocationsList);
            this.ContractExecutionVisible = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(ContractExecutionVisible);
            this.IsFromContractNotice = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(IsFromContractNotice);
            // The warranty document collection comes first, then the two single document nodes for
            // the confirmed and in-execution documents.
            this.WarrantyDocuments = new global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode();
            this.AddChildNode(WarrantyDocuments);
            this.ContractConfirmedDocument = new global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode();
            this.AddChildNode(ContractConfirmedDocument);
            this.ContractInExecutionDocument = new global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode();
            this.AddChildNode(ContractInExecutionDocument);
            this.EProcurementProfileName = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(EProcurementProfileName);
            this.ShowSpreadsheets = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(ShowSpreadsheets);
            this.ContentErrorMessage = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ContentErrorMessage);
            // This is the last node registered. The validator is assigned right after it, so
            // validation is set up only once the whole tree exists.
            this.DossierLocationDetailsModelKey = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(DossierLocationDetailsModelKey);
            //Sets the Validator.
            this.Validator = new global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModelValidator();
            // Construction ends here with every node registered and the validator set, while
            // InitAction and CurrentPerspective still hold whatever nullable values were passed
            // in.
            return;
        }
    }
}
