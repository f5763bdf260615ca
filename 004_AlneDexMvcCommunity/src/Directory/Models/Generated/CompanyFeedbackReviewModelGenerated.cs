/*
 * An abstract, serializable tree model for reviewing one company feedback record. It holds the
 * feedback, a log entry, document and target-company selections, lookup collections and currency
 * defaults, each as a child value node. The constructor stores the initial action and perspective,
 * names the node, creates and registers each child with AddChildNode, and only then attaches the
 * validator. IsDirty combines the base flag with every child's flag. FillRequiredModelAttributes
 * attaches per-field delegates that decide when Feedback and FeedbackLog fields are required, and
 * only for nodes that already hold a value when it is called.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Community.Contracts.Directory;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
    [Serializable]
    public abstract class CompanyFeedbackReviewModelGenerated : MVCInstanceModelBase
    {
        #region Instance attributes

        /// <summary>
        /// Null means no action was passed to the constructor; InitAction resolves it on first
        /// read.
        /// </summary>
        private CompanyFeedbackReviewInitActionEnum? _initAction;
        #endregion

        #region Instance properties

        /// <summary>
        /// When the backing field is null, the first read writes Review into it, so the default
        /// becomes the stored value and later reads return it unchanged.
        /// </summary>
        public CompanyFeedbackReviewInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = CompanyFeedbackReviewInitActionEnum.Review;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        private CompanyFeedbackReviewPerspectiveEnum? _enumCurrentPerspective = null;
        /// <summary>
        /// Unlike InitAction, a null backing field yields Default without being written back, so
        /// the field stays null until a value is assigned.
        /// </summary>
        public CompanyFeedbackReviewPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (_enumCurrentPerspective == null)
                {
                    return CompanyFeedbackReviewPerspectiveEnum.Default;
                }
                else
                {
                    return _enumCurrentPerspective.Value;
                }
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Each node property below wraps a child created and registered in the constructor. The
        /// protected setter only assigns the field and does not call AddChildNode, so a node
        /// swapped in by a derived type is read by IsDirty but is not registered as a child.
        /// </summary>
        private CompanyFeedbackModelValueNode _feedback;
        public virtual CompanyFeedbackModelValueNode Feedback
        {
            get { return _feedback; }
            protected set { _feedback = value; }
        }

        private CompanyFeedbackLogModelValueNode _feedbackLog;
        public virtual CompanyFeedbackLogModelValueNode FeedbackLog
        {
            get { return _feedbackLog; }
            protected set { _feedbackLog = value; }
        }

        private StringValueNode _supplierBusinessCardName;
        public virtual StringValueNode SupplierBusinessCardName
        {
            get { return _supplierBusinessCardName; }
            protected set { _supplierBusinessCardName = value; }
        }

        private BooleanValueNode _selectedCompanyIsGroup;
        public virtual BooleanValueNode SelectedCompanyIsGroup
        {
            get { return _selectedCompanyIsGroup; }
            protected set { _selectedCompanyIsGroup = value; }
        }


        private CompanyFeedbackLogModelValueNodeCollectionValueNode _logs;
        public virtual CompanyFeedbackLogModelValueNodeCollectionValueNode Logs
        {
            get { return _logs; }
            protected set { _logs = value; }
        }


        private DocumentModelValueNodeCollectionValueNode _documentsList;
        public virtual DocumentModelValueNodeCollectionValueNode DocumentsList
        {
            get { return _documentsList; }
            protected set { _documentsList = value; }
        }

        private Int64ValueNodeCollection _selectedDocs;
        public virtual Int64ValueNodeCollection SelectedDocs
        {
            get { return _selectedDocs; }
            protected set { _selectedDocs = value; }
        }

        private Int64ValueNodeCollection _originalDocs;
        public virtual Int64ValueNodeCollection OriginalDocs
        {
            get { return _originalDocs; }
            protected set { _originalDocs = value; }
        }


        private CompanyFeedbackTypeValueNodeCollection _types;
        public virtual CompanyFeedbackTypeValueNodeCollection Types
        {
            get { return _types; }
            protected set { _types = value; }
        }


        private CompanyFeedbackSanctionTypeValueNodeCollection _sanctionTypes;
        public virtual CompanyFeedbackSanctionTypeValueNodeCollection SanctionTypes
        {
            get { return _sanctionTypes; }
            protected set { _sanctionTypes = value; }
        }

        private Int64ValueNodeCollection _selectedTargetCompanies;
        public virtual Int64ValueNodeCollection SelectedTargetCompanies
        {
            get { return _selectedTargetCompanies; }
            protected set { _selectedTargetCompanies = value; }
        }

        private BooleanValueNode _isSupportView;
        public virtual BooleanValueNode IsSupportView
        {
            get { return _isSupportView; }
            protected set { _isSupportView = value; }
        }

        private CompanyModelValueNodeCollectionValueNode _targetCompaniesList;
        public virtual CompanyModelValueNodeCollectionValueNode TargetCompaniesList
        {
            get { return _targetCompaniesList; }
            protected set { _targetCompaniesList = value; }
        }


        private WarrantyPurposeModelValueNodeCollectionValueNode _warrantyPurposesList;
        public virtual WarrantyPurposeModelValueNodeCollectionValueNode WarrantyPurposesList
        {
            get { return _warrantyPurposesList; }
            protected set { _warrantyPurposesList = value; }
        }

        private Int16ValueNode _defaultDecimalPlaces;
        public virtual Int16ValueNode DefaultDecimalPlaces
        {
            get { return _defaultDecimalPlaces; }
            protected set { _defaultDecimalPlaces = value; }
        }

        private StringValueNode _defaultCurrencyCode;
        public virtual StringValueNode DefaultCurrencyCode
        {
            get { return _defaultCurrencyCode; }
            protected set { _defaultCurrencyCode = value; }
        }

        public override bool IsDirty
        {
            get
            {
                // The backing fields are read directly, so every one must be non-null; the
                // constructor guarantees this, but a derived type that sets a property to null
                // makes this getter throw a NullReferenceException.
                return base.IsDirty || _feedback.IsDirty || _feedbackLog.IsDirty || _supplierBusinessCardName.IsDirty || _selectedCompanyIsGroup.IsDirty || _logs.IsDirty || _documentsList.IsDirty || _selectedDocs.IsDirty || _originalDocs.IsDirty || _types.IsDirty || _sanctionTypes.IsDirty || _selectedTargetCompanies.IsDirty || _isSupportView.IsDirty || _targetCompaniesList.IsDirty || _warrantyPurposesList.IsDirty || _defaultDecimalPlaces.IsDirty || _defaultCurrencyCode.IsDirty;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Either argument may be null; the InitAction and CurrentPerspective getters then supply
        /// Review and Default.
        /// </summary>
        public CompanyFeedbackReviewModelGenerated(CompanyFeedbackReviewInitActionEnum? initAction, CompanyFeedbackReviewPerspectiveEnum? initPerspective)
            : base()
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // The owner reference ties the identifier back to this model instance.
            NodeId = new NodeIdentifier()
            {
                Name = "CompanyFeedbackReviewModel",
                Owner = this
            };

            Feedback = new CompanyFeedbackModelValueNode();
            AddChildNode(Feedback);

            FeedbackLog = new CompanyFeedbackLogModelValueNode();
            AddChildNode(FeedbackLog);

            SupplierBusinessCardName = new StringValueNode();
            AddChildNode(SupplierBusinessCardName);

            SelectedCompanyIsGroup = new BooleanValueNode();
            AddChildNode(SelectedCompanyIsGroup);

            Logs = new CompanyFeedbackLogModelValueNodeCollectionValueNode();
            AddChildNode(Logs);

            DocumentsList = new DocumentModelValueNodeCollectionValueNode();
            AddChildNode(DocumentsList);

            SelectedDocs = new Int64ValueNodeCollection();
            AddChildNode(SelectedDocs);

            OriginalDocs = new Int64ValueNodeCollection();
            AddChildNode(OriginalDocs);

            Types = new CompanyFeedbackTypeValueNodeCollection();
            AddChildNode(Types);

            SanctionTypes = new CompanyFeedbackSanctionTypeValueNodeCollection();
            AddChildNode(SanctionTypes);

            SelectedTargetCompanies = new Int64ValueNodeCollection();
            AddChildNode(SelectedTargetCompanies);

            IsSupportView = new BooleanValueNode();
            AddChildNode(IsSupportView);

            TargetCompaniesList = new CompanyModelValueNodeCollectionValueNode();
            AddChildNode(TargetCompaniesList);

            WarrantyPurposesList = new WarrantyPurposeModelValueNodeCollectionValueNode();
            AddChildNode(WarrantyPurposesList);

            DefaultDecimalPlaces = new Int16ValueNode();
            AddChildNode(DefaultDecimalPlaces);

            DefaultCurrencyCode = new StringValueNode();
            AddChildNode(DefaultCurrencyCode);


            // Assigned after all child nodes exist, so the validator is attached to a fully built
            // tree.
            Validator = new CompanyFeedbackReviewModelValidator();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds a new node from the currency cache's active entries on every call. The node is
        /// neither stored nor added as a child, so it plays no part in IsDirty and edits to it are
        /// not kept on the model.
        /// </summary>
        public virtual CurrencyRefDataModelValueNodeCollectionValueNode GetCurrenciesRefDataList()
        {
            var node = new CurrencyRefDataModelValueNodeCollectionValueNode();
            node.Value = CurrencyRefDataCache.Instance.GetAllActiveAsNodeList();
            return node;
        }


        /// <summary>
        /// Each block tests HasValue at call time; if Feedback or FeedbackLog is empty then, its
        /// fields get no rule, and a value assigned later gets none until this method runs again.
        /// The delegates re-read Feedback.Value each time they are evaluated, so they follow later
        /// changes to Type and SanctionType.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            if (Feedback.HasValue)
            {
                // Motive, Type and EndDate are required unconditionally whenever the feedback node
                // has a value.
                Feedback.Value.Motive.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                {
                    return true;
                }); 
            }
            
            if (Feedback.HasValue)
            {
                Feedback.Value.Type.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                {
                    return true;
                }); 
            }
            
            if (Feedback.HasValue)
            {
                Feedback.Value.EndDate.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                {
                    return true;
                }); 
            }
            
            if (Feedback.HasValue)
            {
                // Required only when Type is set and equals the member with numeric value 0. For
                // example, an unset Type gives false, and Type 0 gives true.
                Feedback.Value.ActNumber.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                {
                    return Feedback.Value.Type.HasValue && Feedback.Value.Type.Value == (CompanyFeedbackTypeDataContract)0;
                }); 
            }
            
            if (Feedback.HasValue)
            {
                // Requires Type 0 and a SanctionType of 0 or 5. For example, Type 0 with
                // SanctionType 5 gives true, SanctionType 3 gives false, and an unset SanctionType
                // gives false because the HasValue check stops evaluation before the value is
                // read.
                Feedback.Value.FineValue.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                {
                    return Feedback.Value.Type.HasValue && Feedback.Value.Type.Value == (CompanyFeedbackTypeDataContract)0 && Feedback.Value.SanctionType.HasValue && (Feedback.Value.SanctionType.Value == (CompanyFeedbackSanctionTypeDataContract)0 || Feedback.Value.SanctionType.Value == (CompanyFeedbackSanctionTypeDataContract)5);
                }); 
            }
            
            if (Feedback.HasValue)
            {
                // Same condition as FineValue, written out separately, so a change to one of these
                // fine and paid rules does not carry over to the others.
                Feedback.Value.FineCurrencyCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                {
                    return Feedback.Value.Type.HasValue && Feedback.Value.Type.Value == (CompanyFeedbackTypeDataContract)0 && Feedback.Value.SanctionType.HasValue && (Feedback.Value.SanctionType.Value == (CompanyFeedbackSanctionTypeDataContract)0 || Feedback.Value.SanctionType.Value == (CompanyFeedbackSanctionTypeDataContract)5);
                }); 
            }
            
            if (Feedback.HasValue)
            {
                // Same Type 0 and SanctionType 0 or 5 condition as FineValue and FineCurrencyCode.
                Feedback.Value.PaidValue.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                {
                    return Feedback.Value.Type.HasValue && Feedback.Value.Type.Value == (CompanyFeedbackTypeDataContract)0 && Feedback.Value.SanctionType.HasValue && (Feedback.Value.SanctionType.Value == (CompanyFeedbackSanctionTypeDataContract)0 || Feedback.Value.SanctionType.Value == (CompanyFeedbackSanctionTypeDataContract)5);
                }); 
            }
            
            if (Feedback.HasValue)
            {
                // Same condition again, so FineValue, FineCurrencyCode, PaidValue and
                // PaidCurrencyCode become required or optional together.
                Feedback.Value.PaidCurrencyCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                {
                    return Feedback.Value.Type.HasValue && Feedback.Value.Type.Value == (CompanyFeedbackTypeDataContract)0 && Feedback.Value.SanctionType.HasValue && (Feedback.Value.SanctionType.Value == (CompanyFeedbackSanctionTypeDataContract)0 || Feedback.Value.SanctionType.Value == (CompanyFeedbackSanctionTypeDataContract)5);
                }); 
            }
            
            if (Feedback.HasValue)
            {
                // Required under the same Type 0 condition as ActNumber. The fine and paid fields
                // can therefore only become required while SanctionType itself is required.
                Feedback.Value.SanctionType.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                {
                    return Feedback.Value.Type.HasValue && Feedback.Value.Type.Value == (CompanyFeedbackTypeDataContract)0;
                }); 
            }
            
            if (Feedback.HasValue)
            {
                // Uses the same Type 0 condition as ActNumber and SanctionType.
                Feedback.Value.IssueDate.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                {
                    return Feedback.Value.Type.HasValue && Feedback.Value.Type.Value == (CompanyFeedbackTypeDataContract)0;
                }); 
            }
            
            if (Feedback.HasValue)
            {
                // Also tied to Type 0, so it is optional for every other feedback type and while
                // Type is unset.
                Feedback.Value.IsConsideredForCalculation.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                {
                    return Feedback.Value.Type.HasValue && Feedback.Value.Type.Value == (CompanyFeedbackTypeDataContract)0;
                }); 
            }
            
            // Guarded by FeedbackLog's own HasValue check, so the Reason rule is set even when
            // Feedback is empty, and Reason is always required once the rule is in place.
            if (FeedbackLog.HasValue)
            {
                FeedbackLog.Value.Reason.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                {
                    return true;
                }); 
            }
        }
        
        #endregion
    }
}
