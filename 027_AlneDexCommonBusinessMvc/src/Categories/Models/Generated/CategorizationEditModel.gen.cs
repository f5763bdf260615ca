using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Models;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models.Generated
{
    /// <summary>
    /// <para>
    /// <c>CategorizationEditModelGenerated</c> is a generated class that is intended to be inherited in order to
    /// produce your target class. Feel free to add new properties and methods in order to extend your edit model and
    /// have full type safety, IntelliSense and debugging.
    /// </para>
    /// <para>This class contains basic model implementation and has been generated considering your input metamodel:</para>
    /// <para>
    /// Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator can be changed to Fenlalio.CommonLibrary.MvcLib.TreeModel.NullValidator
    /// or other validator from the Fenlalio.CommonLibrary.MvcLib.TreeModel.ValidationRule namespace.
    /// </para>
    /// </summary>
    [Serializable]
    public abstract class CategorizationEditModelGenerated : MVCInstanceModelBase
    {
        #region Init action and perspective

        /// <summary>
        /// Represents an Action with witch this model instance was initialized.
        /// </summary>
        private CategorizationEditInitActionEnum? _initAction = null;

        /// <summary>
        /// Represents an Action with witch this model instance was initialized.
        /// </summary>
        public CategorizationEditInitActionEnum InitAction
        {
            // A null backing field reads as Create, so a model built without an init action
            // behaves as a new instance.
            get
            {
                // The default is written back on first read, so later reads and any serialized
                // copy keep Create even if the enum's defaults change.
                if(!_initAction.HasValue)
                    _initAction = CategorizationEditInitActionEnum.Create;

                return _initAction.Value;
            }

            // Setting a value here overrides the constructor argument and the lazy Create default.
            set { _initAction = value; }
        }

        /// <summary>
        /// Represents enum of the current perspective of the view.
        /// Perspective represents a view or certain layout or visibility of different parts of the view.
        /// </summary>
        public CategorizationEditPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the default is not stored, so the field stays null until a
                // perspective is set explicitly.
                return _enumCurrentPerspective ?? CategorizationEditPerspectiveEnum.Default;
            }

            // Assigning Default stores it explicitly; the getter cannot tell that apart from an
            // unset field.
            set { _enumCurrentPerspective = value; }
        }
        private CategorizationEditPerspectiveEnum? _enumCurrentPerspective = null;

        /// <summary>
        /// Represents enum of the current perspective of the AddCategorizationItem view.
        /// Perspective represents a view or certain layout or visibility of different parts of the view.
        /// </summary>
        public CategorizationEditAddCategorizationItemPerspectiveEnum CurrentPerspective_AddCategorizationItem
        {
            get
            {
                // Same pattern as CurrentPerspective: null reads as Default without being written
                // back.
                return _enumCurrentPerspective_AddCategorizationItem ?? CategorizationEditAddCategorizationItemPerspectiveEnum.Default;
            }

            set { _enumCurrentPerspective_AddCategorizationItem = value; }
        }
        private CategorizationEditAddCategorizationItemPerspectiveEnum? _enumCurrentPerspective_AddCategorizationItem = null;

        #endregion

        /// <summary>
        /// Represents the <c>CurrentCat</c> value node.
        /// </summary>
        public virtual CategorizationModelValueNode CurrentCat
        {
            get
            {
                // The getter never creates the node; it is non-null only because the constructor
                // assigns it.
                return _currentCat;
            }

            // The setter is protected, so callers change the node's value rather than swapping the
            // node; a subclass that replaces it must also attach the new node as a child and keep
            // IsDirty pointing at the same field.
            protected set
            {
                _currentCat = value;
            }
        }

        /// <summary>
        /// Represents the <c>CategorizationSystemUniqueName</c> value node.
        /// </summary>
        public virtual StringValueNode CategorizationSystemUniqueName
        {
            get
            {
                return _categorizationSystemUniqueName;
            }

            protected set
            {
                _categorizationSystemUniqueName = value;
            }
        }

        /// <summary>
        /// Represents the <c>Title</c> value node.
        /// </summary>
        public virtual StringValueNode Title
        {
            get
            {
                return _title;
            }

            protected set
            {
                _title = value;
            }
        }

        /// <summary>
        /// Represents the <c>LoadAsyncCategoryDescriptionFromCache</c> value node.
        /// </summary>
        public virtual LoadCategoriesAsyncStateValueNode LoadAsyncCategoryDescriptionFromCache
        {
            get
            {
                return _loadAsyncCategoryDescriptionFromCache;
            }

            protected set
            {
                _loadAsyncCategoryDescriptionFromCache = value;
            }
        }

        /// <summary>
        /// Represents the <c>FoundCategories</c> value node.
        /// </summary>
        public virtual KeyValuePairModelValueNodeCollectionValueNode FoundCategories
        {
            get
            {
                return _foundCategories;
            }

            protected set
            {
                _foundCategories = value;
            }
        }

        /// <summary>
        /// Represents the <c>ItemInEdition</c> value node.
        /// </summary>
        public virtual CategorizationItemModelValueNode ItemInEdition
        {
            get
            {
                return _itemInEdition;
            }

            protected set
            {
                _itemInEdition = value;
            }
        }

        /// <summary>
        /// Represents the <c>ParentItemId</c> value node.
        /// </summary>
        public virtual Int64ValueNode ParentItemId
        {
            get
            {
                return _parentItemId;
            }

            protected set
            {
                _parentItemId = value;
            }
        }

        /// <summary>
        /// Represents the <c>SelectedIndex</c> value node.
        /// </summary>
        public virtual Int32ValueNode SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }

            protected set
            {
                _selectedIndex = value;
            }
        }

        /// <summary>
        /// Represents the <c>CategorySelectionRule</c> value node.
        /// </summary>
        public virtual Int32ValueNode CategorySelectionRule
        {
            get
            {
                return _categorySelectionRule;
            }

            protected set
            {
                _categorySelectionRule = value;
            }
        }

        /// <summary>
        /// Represents the <c>SelectedCategory</c> value node.
        /// </summary>
        public virtual CategorizationItemModelValueNode SelectedCategory
        {
            get
            {
                return _selectedCategory;
            }

            protected set
            {
                _selectedCategory = value;
            }
        }

        /// <summary>
        /// Represents the <c>AlertMainCategoryCodeChanged</c> value node.
        /// </summary>
        public virtual StringValueNode AlertMainCategoryCodeChanged
        {
            get
            {
                return _alertMainCategoryCodeChanged;
            }

            protected set
            {
                _alertMainCategoryCodeChanged = value;
            }
        }

        /// <summary>
        /// Represents the <c>BuyerDossierId</c> value node.
        /// </summary>
        public virtual Int64ValueNode BuyerDossierId
        {
            get
            {
                return _buyerDossierId;
            }

            protected set
            {
                _buyerDossierId = value;
            }
        }

        /// <summary>
        /// Represents the <c>AnnualPurchasingPlanProcedureValidation</c> value node.
        /// </summary>
        public virtual BooleanValueNode AnnualPurchasingPlanProcedureValidation
        {
            get
            {
                return _annualPurchasingPlanProcedureValidation;
            }

            protected set
            {
                _annualPurchasingPlanProcedureValidation = value;
            }
        }

        /// <summary>
        /// Represents the <c>PlanedAcquisitionCount</c> value node.
        /// </summary>
        public virtual Int32ValueNode PlanedAcquisitionCount
        {
            get
            {
                return _planedAcquisitionCount;
            }

            protected set
            {
                _planedAcquisitionCount = value;
            }
        }

        /// <summary>
        /// Represents the <c>SaveCategoryBuyerDossier</c> value node.
        /// </summary>
        public virtual BooleanValueNode SaveCategoryBuyerDossier
        {
            get
            {
                return _saveCategoryBuyerDossier;
            }

            protected set
            {
                _saveCategoryBuyerDossier = value;
            }
        }

        /// <summary>
        /// Represents the <c>MustFillFromDatabase</c> value node.
        /// </summary>
        public virtual BooleanValueNode MustFillFromDatabase
        {
            get
            {
                return _mustFillFromDatabase;
            }

            protected set
            {
                _mustFillFromDatabase = value;
            }
        }

        /// <summary>
        /// Represents the <c>StartIndex</c> value node.
        /// </summary>
        public virtual Int32ValueNode StartIndex
        {
            get
            {
                return _startIndex;
            }

            protected set
            {
                _startIndex = value;
            }
        }

        /// <summary>
        /// Represents the <c>EndIndex</c> value node.
        /// </summary>
        public virtual Int32ValueNode EndIndex
        {
            get
            {
                return _endIndex;
            }

            protected set
            {
                _endIndex = value;
            }
        }

        /// <summary>
        /// Represents the <c>PageNumber</c> value node.
        /// </summary>
        public virtual Int32ValueNode PageNumber
        {
            get
            {
                return _pageNumber;
            }

            protected set
            {
                _pageNumber = value;
            }
        }

        /// <summary>
        /// Represents the <c>CategorizationItemsToAdd</c> value node.
        /// </summary>
        public virtual CategorizationItemModelValueNodeCollectionValueNode CategorizationItemsToAdd
        {
            get
            {
                return _categorizationItemsToAdd;
            }

            protected set
            {
                _categorizationItemsToAdd = value;
            }
        }

        /// <summary>
        /// Represents the <c>CategorizationItemIdsToRemove</c> value node.
        /// </summary>
        public virtual LongValuePairModelValueNodeCollectionValueNode CategorizationItemIdsToRemove
        {
            get
            {
                return _categorizationItemIdsToRemove;
            }

            protected set
            {
                _categorizationItemIdsToRemove = value;
            }
        }

        /// <summary>
        /// Represents the <c>CategorizationCatalogVersion</c> value node.
        /// </summary>
        public virtual Int32ValueNode CategorizationCatalogVersion
        {
            get
            {
                return _categorizationCatalogVersion;
            }

            protected set
            {
                _categorizationCatalogVersion = value;
            }
        }

        /// <summary>
        /// Reference to the value node.
        /// </summary>
        private CategorizationModelValueNode _currentCat;

        /// <summary>
        /// Reference to the value node.
        /// </summary>
        private StringValueNode _categorizationSystemUniqueName;

        /// <summary>
        /// Reference to the value node.
        /// </summary>
        private StringValueNode _title;

        /// <summary>
        /// Reference to the value node.
        /// </summary>
        private LoadCategoriesAsyncStateValueNode _loadAsyncCategoryDescriptionFromCache;

        /// <summary>
        /// Reference to the value node.
        /// </summary>
        private KeyValuePairModelValueNodeCollectionValueNode _foundCategories;

        /// <summary>
        /// Reference to the value node.
        /// </summary>
        private CategorizationItemModelValueNode _itemInEdition;

        /// <summary>
        /// Reference to the value node.
        /// </summary>
        private Int64ValueNode _parentItemId;

        /// <summary>
        /// Reference to the value node.
        /// </summary>
        private Int32ValueNode _selectedIndex;

        /// <summary>
        /// Reference to the value node.
        /// </summary>
        private Int32ValueNode _categorySelectionRule;

        /// <summary>
        /// Reference to the value node.
        /// </summary>
        private CategorizationItemModelValueNode _selectedCategory;

        /// <summary>
        /// Reference to the value node.
        /// </summary>
        private StringValueNode _alertMainCategoryCodeChanged;

        /// <summary>
        /// Reference to the value node.
        /// </summary>
        private Int64ValueNode _buyerDossierId;

        /// <summary>
        /// Reference to the value node.
        /// </summary>
        private BooleanValueNode _annualPurchasingPlanProcedureValidation;

        /// <summary>
        /// Reference to the value node.
        /// </summary>
        private Int32ValueNode _planedAcquisitionCount;

        /// <summary>
        /// Reference to the value node.
        /// </summary>
        private BooleanValueNode _saveCategoryBuyerDossier;

        /// <summary>
        /// Reference to the value node.
        /// </summary>
        private BooleanValueNode _mustFillFromDatabase;

        /// <summary>
        /// Reference to the value node.
        /// </summary>
        private Int32ValueNode _startIndex;

        /// <summary>
        /// Reference to the value node.
        /// </summary>
        private Int32ValueNode _endIndex;

        /// <summary>
        /// Reference to the value node.
        /// </summary>
        private Int32ValueNode _pageNumber;

        /// <summary>
        /// Reference to the value node.
        /// </summary>
        private CategorizationItemModelValueNodeCollectionValueNode _categorizationItemsToAdd;

        /// <summary>
        /// Reference to the value node.
        /// </summary>
        private LongValuePairModelValueNodeCollectionValueNode _categorizationItemIdsToRemove;

        /// <summary>
        /// Reference to the value node.
        /// </summary>
        private Int32ValueNode _categorizationCatalogVersion;


        /// <summary>
        /// Enables setting the edit model with predefined settings. Current instance will create
        /// instances of all predefined properties (created with MetaModeling Tool) as well as
        /// value nodes. Also, metamodel relations are set as a child nodes.
        /// </summary>
        /// <param name="initAction">Indicates was the model initialized as the new instance or based on the existing model.</param>
        /// <param name="initPerspective">Indicates the required perspective.</param>
        public CategorizationEditModelGenerated(CategorizationEditInitActionEnum? initAction, CategorizationEditPerspectiveEnum? initPerspective)            
        {
            // Null is kept as given; the InitAction getter turns it into Create on first read.
            _initAction = initAction;
            // Null is kept as given; the CurrentPerspective getter reads it as Default.
            _enumCurrentPerspective = initPerspective;

            // The identifier is set before any child is added, so children attach to a parent that
            // is already named.
            this.NodeId = new NodeIdentifier() {Name = "CategorizationEditModel", Owner = this};
            
            // Every node is created and then added as a child in pairs; a node that is created but
            // never added stays outside the tree, while IsDirty still reads it through its field.
            CurrentCat = new CategorizationModelValueNode();
            this.AddChildNode(CurrentCat);
            CategorizationSystemUniqueName = new StringValueNode();
            this.AddChildNode(CategorizationSystemUniqueName);
            Title = new StringValueNode();
            this.AddChildNode(Title);
            LoadAsyncCategoryDescriptionFromCache = new LoadCategoriesAsyncStateValueNode();
            this.AddChildNode(LoadAsyncCategoryDescriptionFromCache);
            // The search results start as an empty collection node, never null, so views can
            // enumerate it before any search has run.
            FoundCategories = new KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(FoundCategories);
            ItemInEdition = new CategorizationItemModelValueNode();
            this.AddChildNode(ItemInEdition);
            ParentItemId = new Int64ValueNode();
            this.AddChildNode(ParentItemId);
            SelectedIndex = new Int32ValueNode();
            this.AddChildNode(SelectedIndex);
            CategorySelectionRule = new Int32ValueNode();
            this.AddChildNode(CategorySelectionRule);
            SelectedCategory = new CategorizationItemModelValueNode();
            this.AddChildNode(SelectedCategory);
            AlertMainCategoryCodeChanged = new StringValueNode();
            this.AddChildNode(AlertMainCategoryCodeChanged);
            BuyerDossierId = new Int64ValueNode();
            this.AddChildNode(BuyerDossierId);
            AnnualPurchasingPlanProcedureValidation = new BooleanValueNode();
            this.AddChildNode(AnnualPurchasingPlanProcedureValidation);
            PlanedAcquisitionCount = new Int32ValueNode();
            this.AddChildNode(PlanedAcquisitionCount);
            SaveCategoryBuyerDossier = new BooleanValueNode();
            this.AddChildNode(SaveCategoryBuyerDossier);
            MustFillFromDatabase = new BooleanValueNode();
            this.AddChildNode(MustFillFromDatabase);
            // StartIndex, EndIndex and PageNumber start as fresh nodes; nothing here relates them,
            // so any paging rule lives outside this class.
            StartIndex = new Int32ValueNode();
            this.AddChildNode(StartIndex);
            EndIndex = new Int32ValueNode();
            this.AddChildNode(EndIndex);
            PageNumber = new Int32ValueNode();
            this.AddChildNode(PageNumber);
            // The add and remove lists start empty, never null, so a save with no pending changes
            // has nothing to apply.
            CategorizationItemsToAdd = new CategorizationItemModelValueNodeCollectionValueNode();
            this.AddChildNode(CategorizationItemsToAdd);
            CategorizationItemIdsToRemove = new LongValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(CategorizationItemIdsToRemove);
            CategorizationCatalogVersion = new Int32ValueNode();
            this.AddChildNode(CategorizationCatalogVersion);

            // The validator is assigned last, after all child nodes exist, so validation can reach
            // any of them.
            this.Validator = new CategorizationEditModelValidator();
        }

        /// <summary>
        /// The model counts as dirty if the base state or any one of the child nodes is dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // This reads the backing fields directly, so a null field set through a protected
                // setter throws here; a new property must be added to this expression or its
                // changes go unnoticed.
                return base.IsDirty
                    || _currentCat.IsDirty || _categorizationSystemUniqueName.IsDirty || _title.IsDirty || _loadAsyncCategoryDescriptionFromCache.IsDirty || _foundCategories.IsDirty || _itemInEdition.IsDirty || _parentItemId.IsDirty || _selectedIndex.IsDirty || _categorySelectionRule.IsDirty || _selectedCategory.IsDirty || _alertMainCategoryCodeChanged.IsDirty || _buyerDossierId.IsDirty || _annualPurchasingPlanProcedureValidation.IsDirty || _planedAcquisitionCount.IsDirty || _saveCategoryBuyerDossier.IsDirty || _mustFillFromDatabase.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _pageNumber.IsDirty || _categorizationItemsToAdd.IsDirty || _categorizationItemIdsToRemove.IsDirty || _categorizationCatalogVersion.IsDirty;
            }
        }
    }
}
