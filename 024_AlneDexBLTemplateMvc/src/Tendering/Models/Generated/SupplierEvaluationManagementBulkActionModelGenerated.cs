/*
 * Defines the generated abstract bases behind the supplier evaluation bulk-action screen model and
 * its validator, value node, collection and value-node collection, each finished by a concrete
 * class of the same name without the suffix. The model is a tree node. Its constructor stores the
 * nullable start action and perspective and names the node. It then creates sixteen child nodes
 * for search criteria, results, paging, folders, custom query data, the selected evaluation ids
 * and sort order, and attaches each with AddChildNode. IsDirty folds the base state and every
 * child's IsDirty into one flag, and the constructor finally installs the concrete validator.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.Mvc.Marketplace.Tendering.Models;


    #region MVCAttributesBegin
    #endregion //MVCAttributesEnd

    /// <summary>
    /// Abstract, so callers construct the concrete SupplierEvaluationManagementBulkActionModel,
    /// which passes its two nullable start values straight through to this constructor.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class SupplierEvaluationManagementBulkActionModelGenerated : MVCInstanceModelBase
{
        /// <summary>
        /// Null means no action was chosen; the InitAction getter resolves that case on first read.
        /// </summary>
        private SupplierEvaluationManagementBulkActionInitActionEnum? _initAction;
        /// <summary>
        /// Reading resolves an unset action to Delete and stores it, so later reads return Delete
        /// until the setter changes it; for example, after construction with null the first read
        /// writes Delete into the field.
        /// </summary>
        public SupplierEvaluationManagementBulkActionInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = SupplierEvaluationManagementBulkActionInitActionEnum.Delete;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        
        private System.Collections.Generic.List<string> availableScreenCodes;
        /// <summary>
        /// Null means no perspective was given; unlike _initAction, it stays null after reads.
        /// </summary>
        private SupplierEvaluationManagementBulkActionPerspectiveEnum? _enumCurrentPerspective = null;

        /// <summary>
        /// Returns Default while the field is null without storing it, so the field remains null
        /// until a value is assigned.
        /// </summary>
        public SupplierEvaluationManagementBulkActionPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return SupplierEvaluationManagementBulkActionPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        
        /// <summary>
        /// Either argument may be null, which defers to the getters' fallbacks of Delete and
        /// Default. NodeId is set with this model as its owner before any child is attached, and
        /// Validator is set last, after all sixteen children.
        /// </summary>
        public SupplierEvaluationManagementBulkActionModelGenerated(SupplierEvaluationManagementBulkActionInitActionEnum? initAction, SupplierEvaluationManagementBulkActionPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            this.NodeId = new NodeIdentifier()
            {
                Name = "SupplierEvaluationManagementBulkActionModel",
                 Owner = this,
            };
            // Each child is created and immediately passed to AddChildNode. A new child belongs
            // both here and in IsDirty; otherwise changes to it will not mark the model dirty.
            MatchingResult = new AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(MatchingResult);
            SearchCriteria = new AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationIndexedSearchQueryParametersModelValueNode();
            this.AddChildNode(SearchCriteria);
            DisplayAdvancedParams = new BooleanValueNode();
            this.AddChildNode(DisplayAdvancedParams);
            SearchExecuted = new BooleanValueNode();
            this.AddChildNode(SearchExecuted);
            PageNumber = new Int32ValueNode();
            this.AddChildNode(PageNumber);
            StartIndex = new Int32ValueNode();
            this.AddChildNode(StartIndex);
            EndIndex = new Int32ValueNode();
            this.AddChildNode(EndIndex);
            CurrentPagingStyle = new Int32ValueNode();
            this.AddChildNode(CurrentPagingStyle);
            CustomSearchMode = new BooleanValueNode();
            this.AddChildNode(CustomSearchMode);
            SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
            this.AddChildNode(SelectedFolder);
            SupplierEvaluationLocations = new AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationLocationValueNodeCollection();
            this.AddChildNode(SupplierEvaluationLocations);
            ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(ExtraFolders);
            CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryResult);
            CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryColumns);
            SupplierEvaluationsSelected = new Int64ValueNodeCollection();
            this.AddChildNode(SupplierEvaluationsSelected);
            ResultListSortOrder = new StringValueNode();
            this.AddChildNode(ResultListSortOrder);
            // The concrete validator type adds no checks, so OnValidate from the generated
            // validator base decides the outcome.
            this.Validator = new SupplierEvaluationManagementBulkActionModelValidator();
        }
        
        /// <summary>
        /// Child nodes are created once, in the constructor. A subclass can replace one through the
        /// protected setter but must never leave it null, because IsDirty dereferences every child.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get;
            protected set;
        }
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationIndexedSearchQueryParametersModelValueNode SearchCriteria
        {
            get;
            protected set;
        }
        public virtual BooleanValueNode DisplayAdvancedParams
        {
            get;
            protected set;
        }
        public virtual BooleanValueNode SearchExecuted
        {
            get;
            protected set;
        }
        public virtual Int32ValueNode PageNumber
        {
            get;
            protected set;
        }
        public virtual Int32ValueNode StartIndex
        {
            get;
            protected set;
        }
        public virtual Int32ValueNode EndIndex
        {
            get;
            protected set;
        }
        public virtual Int32ValueNode CurrentPagingStyle
        {
            get;
            protected set;
        }
        public virtual BooleanValueNode CustomSearchMode
        {
            get;
            protected set;
        }
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder
        {
            get;
            protected set;
        }
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationLocationValueNodeCollection SupplierEvaluationLocations
        {
            get;
            protected set;
        }
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get;
            protected set;
        }
        public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get;
            protected set;
        }
        public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get;
            protected set;
        }
        public virtual Int64ValueNodeCollection SupplierEvaluationsSelected
        {
            get;
            protected set;
        }
        public virtual StringValueNode ResultListSortOrder
        {
            get;
            protected set;
        }
        /// <summary>
        /// True when the base reports dirty or any of the sixteen children does. The || chain stops
        /// at the first dirty one; for example, a changed PageNumber with nothing before it dirty
        /// skips the checks of the eleven children after it.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                    return base.IsDirty || this.MatchingResult.IsDirty || this.SearchCriteria.IsDirty || this.DisplayAdvancedParams.IsDirty || this.SearchExecuted.IsDirty || this.PageNumber.IsDirty || this.StartIndex.IsDirty || this.EndIndex.IsDirty || this.CurrentPagingStyle.IsDirty || this.CustomSearchMode.IsDirty || this.SelectedFolder.IsDirty || this.SupplierEvaluationLocations.IsDirty || this.ExtraFolders.IsDirty || this.CustomQueryResult.IsDirty || this.CustomQueryColumns.IsDirty || this.SupplierEvaluationsSelected.IsDirty || this.ResultListSortOrder.IsDirty;
            }
        }
    }
    
    /// <summary>
    /// Typed on the concrete model, so OnValidate receives a
    /// SupplierEvaluationManagementBulkActionModel directly, without a cast.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class SupplierEvaluationManagementBulkActionModelValidatorGenerated : NodeValidator<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementBulkActionModel>
{
        /// <summary>
        /// Returns true for any node without reading it; a subclass that needs real checks
        /// overrides this method.
        /// </summary>
        protected override bool OnValidate(SupplierEvaluationManagementBulkActionModel node)
        {
            return true;
        }
    }
    
    /// <summary>
    /// A classe SupplierEvaluationManagementBulkActionModelValueNode é o value node para a classe SupplierEvaluationManagementBulkActionModel.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class SupplierEvaluationManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementBulkActionModel>
{
        /// <summary>
        /// Creates the node without a model; this class declares no state of its own.
        /// </summary>
        public SupplierEvaluationManagementBulkActionModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Passes the given model unchanged to MVCModelValueNodeBase; this class adds nothing
        /// beyond its two constructors.
        /// </summary>
        public SupplierEvaluationManagementBulkActionModelValueNodeGenerated(SupplierEvaluationManagementBulkActionModel value) : 
                base(value)
        {
        }
        
    }
    
    /// <summary>
    /// A classe SupplierEvaluationManagementBulkActionModelCollection é a lista de objetos do tipo SupplierEvaluationManagementBulkActionModel.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class SupplierEvaluationManagementBulkActionModelCollectionGenerated : NodeBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementBulkActionModel>
{
    }

    /// <summary>
    /// A classe SupplierEvaluationManagementBulkActionModelValueNodeCollectionValueNode é a coleção de SupplierEvaluationManagementBulkActionModelValueNode.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class SupplierEvaluationManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementBulkActionModelValueNode, AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementBulkActionModel>
{    
    }
}
