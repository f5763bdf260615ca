/*
 * Defines an abstract, serializable view model that holds the state of an edit screen as a tree of
 * typed value nodes under one root node. The constructor records the initial action and
 * perspective, names the root, creates one node per state item, registers each one with
 * AddChildNode, and then attaches a validator. Each node is exposed through a virtual property
 * with a protected setter, so subclasses can replace nodes while other code can only read them and
 * change their contents. InitAction and CurrentPerspective fall back to View and Default when no
 * value was supplied. IsDirty reports a change when the base model or any of the registered nodes
 * reports one.
 */
namespace AlneDex.BLTemplate.Mvc.App.Models.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;

    /// Class declaration

    [Serializable]
    public abstract class AnnualPurchasingPlanEditSupplierModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase {
        /// Local variable declaration

        private AnnualPurchasingPlanEditSupplierInitActionEnum? _initAction;
        /// <summary>
        /// The initial action field just above and this perspective field are both nullable, so
        /// their getters can tell a value that was never supplied from an explicit one. The null
        /// initializer here is overwritten in the constructor by whatever initPerspective holds,
        /// and that may itself be null.
        /// </summary>
        private Nullable<AnnualPurchasingPlanEditSupplierPerspectiveEnum> _enumCurrentPerspective = null;
        private List<System.String> availableScreenCodes;
        /// <summary>
        /// Each node field from here down is created once in the constructor and registered as a
        /// child. IsDirty dereferences all of them except the step manager, so none of them may be
        /// null once construction has finished.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _actionTypeActive;
        private AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanSupplierModelValueNode _currentAnnualPurchasingPlan;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _selAcquisitionExcelOption;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _selNeedExcelOption;
        private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNodeCollectionValueNode _procedureProfileCatalogList;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _acquisitionsPageNumber;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _acquisitionsStartIndex;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _acquisitionsEndIndex;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _needsPageNumber;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _needsStartIndex;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _needsEndIndex;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _latestAPP;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _acquisitionsQuickSearchText;
        private AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNodeCollectionValueNode _acquisitionsSearchResult;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _needsQuickSearchText;
        private AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNodeCollectionValueNode _needsSearchResult;
        private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNodeCollectionValueNode _procedureProfileCatalogSearchResultList;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _procedureSelection;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureSelectionText;
        private AlneDex.Mvc.Community.SupportData.Models.SubProcedureTypeItemModelValueNodeCollectionValueNode _subProcedureTypeList;
        private AlneDex.Mvc.Community.SupportData.Models.SubProcedureTypeItemModelValueNodeCollectionValueNode _subProcedureTypeListFiltered;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureWithSubTypeListXML;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _showSubProcedureType;
        private AlneDex.Mvc.Community.App.Models.GetSupplierAPPPreviousVersionListQueryResultSetModelValueNodeCollectionValueNode _previousVersionsList;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hidePreviousVersions;
        private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode _selectedPPCToDelete;
        private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNodeCollectionValueNode _procedureSelectionEntities;
        private Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode _selectedCategoriesAcquisitionDelete;
        private Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNodeCollectionValueNode _categoriesAcquisitionFilterList;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _planedAcquisitionCurrentCount;
        private Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode _selectedCategoriesNeedDelete;
        private Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNodeCollectionValueNode _categoriesNeedFilterList;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _additionalNeedsCurrentCount;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isPostBack;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _aPPCreateAuthorName;
        private AlneDex.Mvc.Community.App.Models.AcquisitionRelatedNoticesModelValueNodeCollectionValueNode _listRelatedNotices;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _loadedAcquisitionPage;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _loadedNeedPage;
        /// <summary>
        /// Unlike the fields around it, the step manager is not a value node. The constructor
        /// neither creates nor registers it, and IsDirty ignores it.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManager _stepManager;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _relatedNoticesIncModelKey;

        /// <summary>
        /// Builds the whole node tree in a fixed order: store the two nullable start values, set
        /// the root NodeId, create and register one node per property, and then attach the
        /// validator. Null is allowed for either argument and is resolved by the matching getter
        /// when it is read. A subclass constructor body runs only after all of this, so by then
        /// every node property already holds a new, registered node.
        /// </summary>
        public AnnualPurchasingPlanEditSupplierModelGenerated(Nullable<AnnualPurchasingPlanEditSupplierInitActionEnum> initAction, Nullable<AnnualPurchasingPlanEditSupplierPerspectiveEnum> initPerspective)
        {
            // Passing null does not fix the action here; InitAction resolves it to View on the
            // first read and keeps it.
            _initAction = initAction;
            // With null the perspective stays unset, and CurrentPerspective then reports Default
            // without storing it.
            _enumCurrentPerspective = initPerspective;

            //Node declaration
            NodeId = new NodeIdentifier
            {
                Name = "AnnualPurchasingPlanEditSupplierModel",
                Owner = this,
            };

            // Each node is assigned through its virtual property setter and then read back through
            // the getter for AddChildNode. Because the properties are virtual, an override in a
            // subclass takes part here, before that subclass's own constructor body has run.
            ActionTypeActive = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            // Creation and registration come in pairs. A node added to this class needs both lines
            // here plus its own entry in IsDirty; otherwise the IsDirty below does not check it.
            this.AddChildNode(ActionTypeActive);

            // This is a composite model node rather than a scalar. It starts empty, and its own
            // IsDirty is folded into this model's flag.
            CurrentAnnualPurchasingPlan = new AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanSupplierModelValueNode();
            this.AddChildNode(CurrentAnnualPurchasingPlan);

            SelAcquisitionExcelOption = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(SelAcquisitionExcelOption);

            SelNeedExcelOption = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(SelNeedExcelOption);

            // This list and ProcedureProfileCatalogSearchResultList, created further down, are
            // separate instances of the same collection node type, so filling one leaves the other
            // unchanged.
            ProcedureProfileCatalogList = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNodeCollectionValueNode();
            this.AddChildNode(ProcedureProfileCatalogList);

            // The acquisitions page number, start index and end index are three independent Int32
            // nodes. Nothing in this class computes one from another, so they agree only if they
            // are set together.
            AcquisitionsPageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(AcquisitionsPageNumber);

            AcquisitionsStartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(AcquisitionsStartIndex);

            AcquisitionsEndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(AcquisitionsEndIndex);

            // The needs paging nodes mirror the acquisitions trio with their own instances, so
            // paging one list does not change the other's values.
            NeedsPageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(NeedsPageNumber);

            NeedsStartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(NeedsStartIndex);

            NeedsEndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(NeedsEndIndex);

            LatestAPP = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(LatestAPP);

            // Acquisitions and needs each get their own quick search text node and result
            // collection. Text and results are not linked here, so changing the text does not
            // clear the results.
            AcquisitionsQuickSearchText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(AcquisitionsQuickSearchText);

            AcquisitionsSearchResult = new AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(AcquisitionsSearchResult);

            NeedsQuickSearchText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(NeedsQuickSearchText);

            NeedsSearchResult = new AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(NeedsSearchResult);

            ProcedureProfileCatalogSearchResultList = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNodeCollectionValueNode();
            this.AddChildNode(ProcedureProfileCatalogSearchResultList);

            // ProcedureSelection holds 64-bit values in a collection node, while
            // ProcedureSelectionText and ProcedureSelectionEntities have nodes of their own. This
            // class derives none of the three from another.
            ProcedureSelection = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(ProcedureSelection);

            ProcedureSelectionText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ProcedureSelectionText);

            // The full and the filtered sub procedure type lists are two distinct instances of the
            // same collection type. Only the full list is marked XmlIgnore further down.
            SubProcedureTypeList = new AlneDex.Mvc.Community.SupportData.Models.SubProcedureTypeItemModelValueNodeCollectionValueNode();
            this.AddChildNode(SubProcedureTypeList);

            SubProcedureTypeListFiltered = new AlneDex.Mvc.Community.SupportData.Models.SubProcedureTypeItemModelValueNodeCollectionValueNode();
            this.AddChildNode(SubProcedureTypeListFiltered);

            ProcedureWithSubTypeListXML = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ProcedureWithSubTypeListXML);

            ShowSubProcedureType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(ShowSubProcedureType);

            PreviousVersionsList = new AlneDex.Mvc.Community.App.Models.GetSupplierAPPPreviousVersionListQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(PreviousVersionsList);

            HidePreviousVersions = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(HidePreviousVersions);

            // SelectedPPCToDelete and the two category delete nodes below hold single items. They
            // are created as new nodes rather than left null, so reading them before any selection
            // returns a node instead of null.
            SelectedPPCToDelete = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode();
            this.AddChildNode(SelectedPPCToDelete);

            ProcedureSelectionEntities = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNodeCollectionValueNode();
            this.AddChildNode(ProcedureSelectionEntities);

            SelectedCategoriesAcquisitionDelete = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode();
            this.AddChildNode(SelectedCategoriesAcquisitionDelete);

            CategoriesAcquisitionFilterList = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNodeCollectionValueNode();
            this.AddChildNode(CategoriesAcquisitionFilterList);

            PlanedAcquisitionCurrentCount = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(PlanedAcquisitionCurrentCount);

            SelectedCategoriesNeedDelete = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode();
            this.AddChildNode(SelectedCategoriesNeedDelete);

            CategoriesNeedFilterList = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNodeCollectionValueNode();
            this.AddChildNode(CategoriesNeedFilterList);

            AdditionalNeedsCurrentCount = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(AdditionalNeedsCurrentCount);

            // IsPostBack starts as a new BooleanValueNode like the other flags. It keeps that node
            // type's initial value until something sets it.
            IsPostBack = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(IsPostBack);

            APPCreateAuthorName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(APPCreateAuthorName);

            ListRelatedNotices = new AlneDex.Mvc.Community.App.Models.AcquisitionRelatedNoticesModelValueNodeCollectionValueNode();
            this.AddChildNode(ListRelatedNotices);

            LoadedAcquisitionPage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(LoadedAcquisitionPage);

            LoadedNeedPage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(LoadedNeedPage);

            // This last pair completes the 39 child nodes, which match the 39 node fields that
            // IsDirty checks.
            RelatedNoticesIncModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            this.AddChildNode(RelatedNoticesIncModelKey);

            // Validator initialization
            this.Validator = new AnnualPurchasingPlanEditSupplierModelValidator();
        }

        /// Properties

        public AnnualPurchasingPlanEditSupplierInitActionEnum InitAction
        {
            // Reading an unset action stores View in the field before returning it, so the first
            // read settles the value. After a null initAction, the property returns View from then
            // on until the setter replaces it.
            get
            {
                // HasValue is checked first, so the Value access below cannot throw
                // InvalidOperationException.
                if(!(_initAction.HasValue)) 
                {
                    _initAction = AnnualPurchasingPlanEditSupplierInitActionEnum.View;
                }
                return _initAction.Value;
            }
            // The setter takes a non-nullable enum, so once a value is set, this property cannot
            // return the field to the unset state.
            set{
                _initAction = value;
            }
        }

        /// <summary>
        /// Unlike InitAction, this fallback is not written back. While the field stays null, every
        /// read returns Default and the field itself remains null.
        /// </summary>
        public AnnualPurchasingPlanEditSupplierPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!(_enumCurrentPerspective.HasValue)) 
                {
                    return AnnualPurchasingPlanEditSupplierPerspectiveEnum.Default;
                }

                // The explicit cast unwraps the nullable value; the HasValue check above ensures
                // the cast cannot throw.
                return (AnnualPurchasingPlanEditSupplierPerspectiveEnum)(_enumCurrentPerspective);
            }
            set
            {
                // Assigning any value, Default included, replaces the unset state, and from then
                // on the getter returns the stored value.
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// All the node properties share one pattern: a virtual getter over the backing field and a
        /// protected setter. Code outside the class hierarchy can change a node's contents but
        /// cannot replace the node. The setter only assigns the field and does not call
        /// AddChildNode.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ActionTypeActive {
            get
            {
                return _actionTypeActive;
            }
            protected set
            {
                _actionTypeActive = value;
            }
        }

        /// <summary>
        /// Every read returns the same instance, so callers edit the plan through this node rather
        /// than by assigning a new one.
        /// </summary>
        public virtual AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanSupplierModelValueNode CurrentAnnualPurchasingPlan {
            get
            {
                return _currentAnnualPurchasingPlan;
            }
            protected set
            {
                _currentAnnualPurchasingPlan = value;
            }
        }

        /// <summary>
        /// SelAcquisitionExcelOption and SelNeedExcelOption are plain Int32 nodes, and this class
        /// places no range on the numbers they hold.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode SelAcquisitionExcelOption {
            get
            {
                return _selAcquisitionExcelOption;
            }
            protected set
            {
                _selAcquisitionExcelOption = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode SelNeedExcelOption {
            get
            {
                return _selNeedExcelOption;
            }
            protected set
            {
                _selNeedExcelOption = value;
            }
        }

        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNodeCollectionValueNode ProcedureProfileCatalogList {
            get
            {
                return _procedureProfileCatalogList;
            }
            protected set
            {
                _procedureProfileCatalogList = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode AcquisitionsPageNumber {
            get
            {
                return _acquisitionsPageNumber;
            }
            protected set
            {
                _acquisitionsPageNumber = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode AcquisitionsStartIndex {
            get
            {
                return _acquisitionsStartIndex;
            }
            protected set
            {
                _acquisitionsStartIndex = value;
            }
        }

        /// <summary>
        /// The end index is stored as given. This class does not check that it is at least the
        /// start index or that it fits the result count.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode AcquisitionsEndIndex {
            get
            {
                return _acquisitionsEndIndex;
            }
            protected set
            {
                _acquisitionsEndIndex = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NeedsPageNumber {
            get
            {
                return _needsPageNumber;
            }
            protected set
            {
                _needsPageNumber = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NeedsStartIndex {
            get
            {
                return _needsStartIndex;
            }
            protected set
            {
                _needsStartIndex = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NeedsEndIndex {
            get
            {
                return _needsEndIndex;
            }
            protected set
            {
                _needsEndIndex = value;
            }
        }

        /// <summary>
        /// The flag value lives inside the node, so the property keeps returning the same reference
        /// whether the flag is true or false.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode LatestAPP {
            get
            {
                return _latestAPP;
            }
            protected set
            {
                _latestAPP = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AcquisitionsQuickSearchText {
            get
            {
                return _acquisitionsQuickSearchText;
            }
            protected set
            {
                _acquisitionsQuickSearchText = value;
            }
        }

        public virtual AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNodeCollectionValueNode AcquisitionsSearchResult {
            get
            {
                return _acquisitionsSearchResult;
            }
            protected set
            {
                _acquisitionsSearchResult = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode NeedsQuickSearchText {
            get
            {
                return _needsQuickSearchText;
            }
            protected set
            {
                _needsQuickSearchText = value;
            }
        }

        /// <summary>
        /// Search results are kept as a collection node. Replacing or clearing its contents marks
        /// it dirty through its own IsDirty, which the model flag then picks up.
        /// </summary>
        public virtual AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNodeCollectionValueNode NeedsSearchResult {
            get
            {
                return _needsSearchResult;
            }
            protected set
            {
                _needsSearchResult = value;
            }
        }

        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNodeCollectionValueNode ProcedureProfileCatalogSearchResultList {
            get
            {
                return _procedureProfileCatalogSearchResultList;
            }
            protected set
            {
                _procedureProfileCatalogSearchResultList = value;
            }
        }

        /// <summary>
        /// This class adds no check on duplicate or ordered values in the Int64 collection it
        /// exposes.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection ProcedureSelection {
            get
            {
                return _procedureSelection;
            }
            protected set
            {
                _procedureSelection = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureSelectionText {
            get
            {
                return _procedureSelectionText;
            }
            protected set
            {
                _procedureSelectionText = value;
            }
        }

        /// <summary>
        /// XmlIgnore makes XmlSerializer skip this property, so XML output of the model leaves out
        /// the full sub procedure type list; the filtered list and the XML string node below have
        /// no such attribute. The attribute does not affect runtime serialization under
        /// Serializable, which works on fields.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual AlneDex.Mvc.Community.SupportData.Models.SubProcedureTypeItemModelValueNodeCollectionValueNode SubProcedureTypeList {
            get
            {
                return _subProcedureTypeList;
            }
            protected set
            {
                _subProcedureTypeList = value;
            }
        }

        public virtual AlneDex.Mvc.Community.SupportData.Models.SubProcedureTypeItemModelValueNodeCollectionValueNode SubProcedureTypeListFiltered {
            get
            {
                return _subProcedureTypeListFiltered;
            }
            protected set
            {
                _subProcedureTypeListFiltered = value;
            }
        }

        /// <summary>
        /// The content is held in a plain string node; this class neither builds nor parses the
        /// text.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureWithSubTypeListXML {
            get
            {
                return _procedureWithSubTypeListXML;
            }
            protected set
            {
                _procedureWithSubTypeListXML = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ShowSubProcedureType {
            get
            {
                return _showSubProcedureType;
            }
            protected set
            {
                _showSubProcedureType = value;
            }
        }

        public virtual AlneDex.Mvc.Community.App.Models.GetSupplierAPPPreviousVersionListQueryResultSetModelValueNodeCollectionValueNode PreviousVersionsList {
            get
            {
                return _previousVersionsList;
            }
            protected set
            {
                _previousVersionsList = value;
            }
        }

        /// <summary>
        /// The hide flag is not computed from PreviousVersionsList, so an empty list does not set
        /// it.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HidePreviousVersions {
            get
            {
                return _hidePreviousVersions;
            }
            protected set
            {
                _hidePreviousVersions = value;
            }
        }

        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode SelectedPPCToDelete {
            get
            {
                return _selectedPPCToDelete;
            }
            protected set
            {
                _selectedPPCToDelete = value;
            }
        }

        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNodeCollectionValueNode ProcedureSelectionEntities {
            get
            {
                return _procedureSelectionEntities;
            }
            protected set
            {
                _procedureSelectionEntities = value;
            }
        }

        /// <summary>
        /// The acquisition and need delete selections are separate single-item nodes, so choosing a
        /// category for one does not change the other.
        /// </summary>
        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode SelectedCategoriesAcquisitionDelete {
            get
            {
                return _selectedCategoriesAcquisitionDelete;
            }
            protected set
            {
                _selectedCategoriesAcquisitionDelete = value;
            }
        }

        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNodeCollectionValueNode CategoriesAcquisitionFilterList {
            get
            {
                return _categoriesAcquisitionFilterList;
            }
            protected set
            {
                _categoriesAcquisitionFilterList = value;
            }
        }

        /// <summary>
        /// This count is a standalone Int32 node. It is not recomputed from
        /// AcquisitionsSearchResult, so it changes only when set directly.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PlanedAcquisitionCurrentCount {
            get
            {
                return _planedAcquisitionCurrentCount;
            }
            protected set
            {
                _planedAcquisitionCurrentCount = value;
            }
        }

        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode SelectedCategoriesNeedDelete {
            get
            {
                return _selectedCategoriesNeedDelete;
            }
            protected set
            {
                _selectedCategoriesNeedDelete = value;
            }
        }

        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNodeCollectionValueNode CategoriesNeedFilterList {
            get
            {
                return _categoriesNeedFilterList;
            }
            protected set
            {
                _categoriesNeedFilterList = value;
            }
        }

        /// <summary>
        /// As with the acquisition count, this value is not derived from NeedsSearchResult and
        /// stays as last set.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode AdditionalNeedsCurrentCount {
            get
            {
                return _additionalNeedsCurrentCount;
            }
            protected set
            {
                _additionalNeedsCurrentCount = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsPostBack {
            get
            {
                return _isPostBack;
            }
            protected set
            {
                _isPostBack = value;
            }
        }

        /// <summary>
        /// The author name is kept as a plain string node, with no length or format rule applied
        /// here.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode APPCreateAuthorName {
            get
            {
                return _aPPCreateAuthorName;
            }
            protected set
            {
                _aPPCreateAuthorName = value;
            }
        }

        public virtual AlneDex.Mvc.Community.App.Models.AcquisitionRelatedNoticesModelValueNodeCollectionValueNode ListRelatedNotices {
            get
            {
                return _listRelatedNotices;
            }
            protected set
            {
                _listRelatedNotices = value;
            }
        }

        /// <summary>
        /// The loaded page node is separate from AcquisitionsPageNumber, so the two can hold
        /// different numbers; this class does not keep them equal.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode LoadedAcquisitionPage {
            get
            {
                return _loadedAcquisitionPage;
            }
            protected set
            {
                _loadedAcquisitionPage = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode LoadedNeedPage {
            get
            {
                return _loadedNeedPage;
            }
            protected set
            {
                _loadedNeedPage = value;
            }
        }

        /// <summary>
        /// This is the only property here with a public setter, and the constructor leaves its
        /// field unset, so it reads null until assigned. It is not part of the tree, so replacing
        /// it does not affect IsDirty.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManager StepManager
        {
            get
            {
                return _stepManager;
            }
            set
            {
                _stepManager = value;
            }
        }

        /// <summary>
        /// This string collection node is distinct from ListRelatedNotices; this class does not
        /// link its entries to that list.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection RelatedNoticesIncModelKey {
            get
            {
                return _relatedNoticesIncModelKey;
            }
            protected set
            {
                _relatedNoticesIncModelKey = value;
            }
        }

        /// Dirty state
        public override Boolean IsDirty
        {
            // IsDirty evaluates base.IsDirty first and then each node in the order listed,
            // stopping at the first true because || short-circuits. For example, if base reports
            // false and only NeedsPageNumber has changed, ten checks run: base plus the first nine
            // node entries, ending at needs page number.
            get
            {
                // Every field in this chain must be non-null for evaluation to reach it. The
                // constructor arranges this, but a subclass that sets a node to null through a
                // protected setter makes this getter throw NullReferenceException. StepManager and
                // the two nullable start values are not checked, so changing them does not mark
                // the model dirty here.
                return base.IsDirty ||
                _actionTypeActive.IsDirty ||
                _currentAnnualPurchasingPlan.IsDirty ||
                _selAcquisitionExcelOption.IsDirty ||
                _selNeedExcelOption.IsDirty ||
                _procedureProfileCatalogList.IsDirty ||
                _acquisitionsPageNumber.IsDirty ||
                _acquisitionsStartIndex.IsDirty ||
                _acquisitionsEndIndex.IsDirty ||
                _needsPageNumber.IsDirty ||
                _needsStartIndex.IsDirty ||
                _needsEndIndex.IsDirty ||
                _latestAPP.IsDirty ||
                _acquisitionsQuickSearchText.IsDirty ||
                _acquisitionsSearchResult.IsDirty ||
                _needsQuickSearchText.IsDirty ||
                _needsSearchResult.IsDirty ||
                _procedureProfileCatalogSearchResultList.IsDirty ||
                _procedureSelection.IsDirty ||
                _procedureSelectionText.IsDirty ||
                _subProcedureTypeList.IsDirty ||
                _subProcedureTypeListFiltered.IsDirty ||
                _procedureWithSubTypeListXML.IsDirty ||
                _showSubProcedureType.IsDirty ||
                _previousVersionsList.IsDirty ||
                _hidePreviousVersions.IsDirty ||
                _selectedPPCToDelete.IsDirty ||
                _procedureSelectionEntities.IsDirty ||
                _selectedCategoriesAcquisitionDelete.IsDirty ||
                _categoriesAcquisitionFilterList.IsDirty ||
                _planedAcquisitionCurrentCount.IsDirty ||
                _selectedCategoriesNeedDelete.IsDirty ||
                _categoriesNeedFilterList.IsDirty ||
                _additionalNeedsCurrentCount.IsDirty ||
                _isPostBack.IsDirty ||
                _aPPCreateAuthorName.IsDirty ||
                _listRelatedNotices.IsDirty ||
                _loadedAcquisitionPage.IsDirty ||
                _loadedNeedPage.IsDirty ||
                _relatedNoticesIncModelKey.IsDirty;
            }
        }
    }
}
