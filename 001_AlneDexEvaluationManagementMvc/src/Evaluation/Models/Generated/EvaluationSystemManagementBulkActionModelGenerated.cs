/*
 * Abstract bases for the bulk action model, its validator, its value-node wrapper and its
 * collections. The model base builds a fixed tree. Its constructor creates seventeen child nodes
 * covering search criteria and results, paging, folders, custom query rows and columns, selected
 * IDs and sort order, hands each to AddChildNode and then installs a validator. Properties expose
 * these nodes with protected setters, and IsDirty reports a change when the model itself or any
 * one of them is dirty. The init action and perspective are kept as nullable values and turned
 * into defaults only when read.
 */
using System;
using System.Collections.Generic;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.Evaluation;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated
{
    /// <summary>
    /// Marked serializable, so every child node field is part of the model's serialized state, and
    /// so is an init action that has been filled in lazily.
    /// </summary>
    [Serializable]
    public abstract class EvaluationSystemManagementBulkActionModelGenerated : MVCInstanceModelBase
    {
        
        /// <summary>
        /// Null until the constructor or the setter supplies a value. The InitAction getter fills
        /// it in on first read.
        /// </summary>
        private EvaluationSystemManagementBulkActionInitActionEnum? _initAction;
        /// <summary>
        /// Unlike _initAction, a null here is never replaced. CurrentPerspective only reports
        /// Default while it stays null.
        /// </summary>
        private EvaluationSystemManagementBulkActionPerspectiveEnum? _enumCurrentPerspective = null;
        
        private List<String> availableScreenCodes;
        
        public EvaluationSystemManagementBulkActionInitActionEnum InitAction
        {
            get
            {
                // Lazy default with a side effect: a null action is replaced by Activate and
                // stored. For example, a model built with initAction null returns Activate on the
                // first read, and that value stays in the field for later reads and for
                // serialization.
                if(!_initAction.HasValue)
                {
                    _initAction = EvaluationSystemManagementBulkActionInitActionEnum.Activate;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        public EvaluationSystemManagementBulkActionPerspectiveEnum CurrentPerspective
        {
            get 
            {
                // Nothing is stored here, so the field remains null and each read returns Default
                // again until a value is assigned through the setter.
                if(!_enumCurrentPerspective.HasValue)
                {
                    return EvaluationSystemManagementBulkActionPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        
        private EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        
        private EvaluationSystemSearchQueryParametersModelValueNode _searchCriteria;
        
        private BooleanValueNode _displayAdvancedParams;
        
        private BooleanValueNode _searchExecuted;
        
        private Int32ValueNode _pageNumber;
        
        private Int32ValueNode _startIndex;
        
        private Int32ValueNode _endIndex;
        
        private Int32ValueNode _currentPagingStyle;
        
        private BooleanValueNode _customSearchMode;
        
        private FolderModelValueNode _selectedFolder;
        
        private TemplateSharingTypeValueNodeCollection _templateSharingTypes;
        
        private BaseStateValueNodeCollection _baseStates;
        
        private FolderModelValueNodeCollectionValueNode _extraFolders;
        
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        
        private Int64ValueNodeCollection _evaluationSystemsSelected;
        
        private StringValueNode _resultListSortOrder;
        
        /// <summary>
        /// Virtual, so a derived model can return a different node. IsDirty reads the backing field
        /// rather than this property, so an override is not consulted by the dirty check.
        /// </summary>
        public virtual EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get
            {
                return _matchingResult;
            }
            // Protected setters only assign the backing field and never call AddChildNode. A node
            // swapped in after construction is therefore not passed to AddChildNode the way the
            // constructor's nodes are, though IsDirty will read it.
            protected set
            {
                _matchingResult = value;
            }
        }
        
        public virtual EvaluationSystemSearchQueryParametersModelValueNode SearchCriteria
        {
            get
            {
                return _searchCriteria;
            }
            protected set
            {
                _searchCriteria = value;
            }
        }
        
        public virtual BooleanValueNode DisplayAdvancedParams
        {
            get
            {
                return _displayAdvancedParams;
            }
            protected set
            {
                _displayAdvancedParams = value;
            }
        }
        
        public virtual BooleanValueNode SearchExecuted
        {
            get
            {
                return _searchExecuted;
            }
            protected set
            {
                _searchExecuted = value;
            }
        }
        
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
        
        public virtual Int32ValueNode CurrentPagingStyle
        {
            get
            {
                return _currentPagingStyle;
            }
            protected set
            {
                _currentPagingStyle = value;
            }
        }
        
        public virtual BooleanValueNode CustomSearchMode
        {
            get
            {
                return _customSearchMode;
            }
            protected set
            {
                _customSearchMode = value;
            }
        }
        
        public virtual FolderModelValueNode SelectedFolder
        {
            get
            {
                return _selectedFolder;
            }
            protected set
            {
                _selectedFolder = value;
            }
        }
        
        public virtual TemplateSharingTypeValueNodeCollection TemplateSharingTypes
        {
            get
            {
                return _templateSharingTypes;
            }
            protected set
            {
                _templateSharingTypes = value;
            }
        }
        
        public virtual BaseStateValueNodeCollection BaseStates
        {
            get
            {
                return _baseStates;
            }
            protected set
            {
                _baseStates = value;
            }
        }
        
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get
            {
                return _extraFolders;
            }
            protected set
            {
                _extraFolders = value;
            }
        }
        
        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get
            {
                return _customQueryResult;
            }
            protected set
            {
                _customQueryResult = value;
            }
        }
        
        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get
            {
                return _customQueryColumns;
            }
            protected set
            {
                _customQueryColumns = value;
            }
        }
        
        public virtual Int64ValueNodeCollection EvaluationSystemsSelected
        {
            get
            {
                return _evaluationSystemsSelected;
            }
            protected set
            {
                _evaluationSystemsSelected = value;
            }
        }
        
        public virtual StringValueNode ResultListSortOrder
        {
            get
            {
                return _resultListSortOrder;
            }
            protected set
            {
                _resultListSortOrder = value;
            }
        }
        
        public override bool IsDirty
        {
            get
            {
                // Short-circuit OR over the model itself and all seventeen child fields, stopping
                // at the first dirty one; for example, a dirty PageNumber returns true without
                // reading StartIndex or any later node. Every backing field must be non-null,
                // which the constructor ensures unless a derived class assigns null through a
                // protected setter. A child node added later must also be listed here, or its
                // changes go unreported.
                return (base.IsDirty || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _templateSharingTypes.IsDirty || _baseStates.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty || _evaluationSystemsSelected.IsDirty || _resultListSortOrder.IsDirty);
            }
        }
        
        public EvaluationSystemManagementBulkActionModelGenerated(EvaluationSystemManagementBulkActionInitActionEnum? initAction, EvaluationSystemManagementBulkActionPerspectiveEnum? initPerspective)
        {
            // Both values are stored exactly as given, including null, so the property getters
            // decide the defaults at read time.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // Identifies this node by a fixed name and points Owner back at the model instance
            // itself.
            this.NodeId = new NodeIdentifier
            {
                Name = "EvaluationSystemManagementBulkActionModel",
                Owner = this
            };
            // Each child is created and immediately passed to AddChildNode, before any other child
            // is created. The order of these pairs fixes the order in which children are added to
            // the tree.
            this.MatchingResult = new EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.MatchingResult);
            this.SearchCriteria = new EvaluationSystemSearchQueryParametersModelValueNode();
            this.AddChildNode(this.SearchCriteria);
            this.DisplayAdvancedParams = new BooleanValueNode();
            this.AddChildNode(this.DisplayAdvancedParams);
            this.SearchExecuted = new BooleanValueNode();
            this.AddChildNode(this.SearchExecuted);
            this.PageNumber = new Int32ValueNode();
            this.AddChildNode(this.PageNumber);
            this.StartIndex = new Int32ValueNode();
            this.AddChildNode(this.StartIndex);
            this.EndIndex = new Int32ValueNode();
            this.AddChildNode(this.EndIndex);
            this.CurrentPagingStyle = new Int32ValueNode();
            this.AddChildNode(this.CurrentPagingStyle);
            this.CustomSearchMode = new BooleanValueNode();
            this.AddChildNode(this.CustomSearchMode);
            this.SelectedFolder = new FolderModelValueNode();
            this.AddChildNode(this.SelectedFolder);
            this.TemplateSharingTypes = new TemplateSharingTypeValueNodeCollection();
            this.AddChildNode(this.TemplateSharingTypes);
            this.BaseStates = new BaseStateValueNodeCollection();
            this.AddChildNode(this.BaseStates);
            this.ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ExtraFolders);
            this.CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryResult);
            this.CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryColumns);
            this.EvaluationSystemsSelected = new Int64ValueNodeCollection();
            this.AddChildNode(this.EvaluationSystemsSelected);
            this.ResultListSortOrder = new StringValueNode();
            this.AddChildNode(this.ResultListSortOrder);
            // Set last, after every child node already exists. It is not passed to AddChildNode,
            // so the validator is not one of the children.
            this.Validator = new EvaluationSystemManagementBulkActionModelValidator();
        }
    }
    
    [Serializable]
    public abstract class EvaluationSystemManagementBulkActionModelValidatorGenerated : NodeValidator<EvaluationSystemManagementBulkActionModel>
    {
        
        /// <summary>
        /// Performs no checks: result starts true and is returned unchanged, so every model passes
        /// validation at this level. A derived validator can override this method to add rules.
        /// </summary>
        protected override bool OnValidate(EvaluationSystemManagementBulkActionModel node)
        {
            var result = true;
            return result;
        }
    }
    
    [Serializable]
    public abstract class EvaluationSystemManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<EvaluationSystemManagementBulkActionModel>
    {
        
        /// <summary>
        /// Leaves the wrapped model to the base class. The overload below passes an existing model
        /// to the base constructor instead.
        /// </summary>
        public EvaluationSystemManagementBulkActionModelValueNodeGenerated()
        {
        }
        
        public EvaluationSystemManagementBulkActionModelValueNodeGenerated(EvaluationSystemManagementBulkActionModel value) : base(value)
        {
        }
    }
    
    [Serializable]
    public abstract class EvaluationSystemManagementBulkActionModelCollectionGenerated : NodeBase<EvaluationSystemManagementBulkActionModel>
    {
    }
    
    /// <summary>
    /// Pairs the value-node wrapper type with the model type for the base collection class and
    /// declares no members of its own.
    /// </summary>
    [Serializable]
    public abstract class EvaluationSystemManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EvaluationSystemManagementBulkActionModelValueNode, EvaluationSystemManagementBulkActionModel>
    {
    }
}
