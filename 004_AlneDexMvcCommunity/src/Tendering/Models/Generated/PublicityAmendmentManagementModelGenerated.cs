/*
 * Holds the state of a search screen as a tree of value nodes. The abstract model's constructor
 * creates each node, stores it in its property, registers it with AddChildNode and then attaches a
 * validator. IsDirty ORs the model's own flag with every child node's flag, so a change anywhere
 * in the criteria, paging values, folders or result collections marks the whole model dirty.
 * InitAction and CurrentPerspective come from nullable constructor arguments and fall back to
 * defaults when null. The validator's OnValidate always returns true, and the wrapper types let
 * the model be stored inside another node tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// (Generated) Public advertising search and custom search model
    /// </summary>
    [Serializable()]
    public abstract class PublicityAmendmentManagementModelGenerated : MVCInstanceModelBase
    {
        #region -- Properties --
        
        /// <summary>
        /// Nullable so the constructor can pass null; the getter then decides the default.
        /// </summary>
        private PublicityAmendmentManagementInitActionEnum? _initAction;
        /// <summary>
        /// (Generated) Initilization type.
        /// </summary>
        public PublicityAmendmentManagementInitActionEnum InitAction
        {
            get
            {
                // On the first read with no value, Index is written into the field, so the default
                // sticks and later reads see a stored value rather than a computed one.
                if (!_initAction.HasValue)
                {
                    _initAction = PublicityAmendmentManagementInitActionEnum.Index;
                }
                return ((PublicityAmendmentManagementInitActionEnum) _initAction.Value);
            }
            set
            {
                _initAction = value;
            }
        }
        
        private List<string> availableScreenCodes;
        
        /// <summary>
        /// Unlike _initAction, this field is never filled by its getter and stays null until the
        /// setter or the constructor gives it a value.
        /// </summary>
        private PublicityAmendmentManagementPerspectiveEnum? _enumCurrentPerspective = null;
        /// <summary>
        /// (Generated) Current view option.
        /// </summary>
        public PublicityAmendmentManagementPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    // Default is returned without being stored, so each read while the field is
                    // null computes it again.
                    return PublicityAmendmentManagementPerspectiveEnum.Default; 
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        
        private PublicityAmendmentSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        /// <summary>
        /// Like every node property below, the setter is protected: outside code changes the node's
        /// contents, while only this class or a subclass can swap the node object itself.
        /// </summary>
        public virtual PublicityAmendmentSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get
            {
                return (_matchingResult);
            }
            protected set
            {
                _matchingResult = value;
            }
        }
        
        
        private PublicityAmendmentSearchQueryParametersModelValueNode _searchCriteria;
        public virtual PublicityAmendmentSearchQueryParametersModelValueNode SearchCriteria
        {
            get
            {
                return (_searchCriteria);
            }
            protected set
            {
                _searchCriteria = value;
            }
        }
        
        
        private BooleanValueNode _displayAdvancedParams;
        public virtual BooleanValueNode DisplayAdvancedParams
        {
            get
            {
                return (_displayAdvancedParams);
            }
            protected set
            {
                _displayAdvancedParams = value;
            }
        }
        
        
        private BooleanValueNode _searchExecuted;
        public virtual BooleanValueNode SearchExecuted
        {
            get
            {
                return (_searchExecuted);
            }
            protected set
            {
                _searchExecuted = value;
            }
        }
        
        
        /// <summary>
        /// PageNumber, StartIndex and EndIndex are separate Int32 nodes, and this class keeps no
        /// relation between them; whatever writes them must keep them consistent.
        /// </summary>
        private Int32ValueNode _pageNumber;
        public virtual Int32ValueNode PageNumber
        {
            get
            {
                return (_pageNumber);
            }
            protected set
            {
                _pageNumber = value;
            }
        }
        
        
        private Int32ValueNode _startIndex;
        public virtual Int32ValueNode StartIndex
        {
            get
            {
                return (_startIndex);
            }
            protected set
            {
                _startIndex = value;
            }
        }
        
        
        private Int32ValueNode _endIndex;
        public virtual Int32ValueNode EndIndex
        {
            get
            {
                return (_endIndex);
            }
            protected set
            {
                _endIndex = value;
            }
        }
        
        
        private Int32ValueNode _currentPagingStyle;
        public virtual Int32ValueNode CurrentPagingStyle
        {
            get
            {
                return (_currentPagingStyle);
            }
            protected set
            {
                _currentPagingStyle = value;
            }
        }
        
        
        private BooleanValueNode _customSearchMode;
        public virtual BooleanValueNode CustomSearchMode
        {
            get
            {
                return (_customSearchMode);
            }
            protected set
            {
                _customSearchMode = value;
            }
        }
        
        
        private FolderModelValueNode _selectedFolder;
        public virtual FolderModelValueNode SelectedFolder
        {
            get
            {
                return (_selectedFolder);
            }
            protected set
            {
                _selectedFolder = value;
            }
        }
        
        
        private StringValueNode _companyIdText;
        public virtual StringValueNode CompanyIdText
        {
            get
            {
                return (_companyIdText);
            }
            protected set
            {
                _companyIdText = value;
            }
        }
        
        
        private KeyValuePairModelValueNodeCollectionValueNode _companyIdAutoCompleteDatasource;
        public virtual KeyValuePairModelValueNodeCollectionValueNode CompanyIdAutoCompleteDatasource
        {
            get
            {
                return (_companyIdAutoCompleteDatasource);
            }
            protected set
            {
                _companyIdAutoCompleteDatasource = value;
            }
        }
        
        
        private BaseStateValueNodeCollection _baseStates;
        public virtual BaseStateValueNodeCollection BaseStates
        {
            get
            {
                return (_baseStates);
            }
            protected set
            {
                _baseStates = value;
            }
        }
        
        
        private FolderModelValueNodeCollectionValueNode _extraFolders;
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get
            {
                return (_extraFolders);
            }
            protected set
            {
                _extraFolders = value;
            }
        }
        
        
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get
            {
                return (_customQueryResult);
            }
            protected set
            {
                _customQueryResult = value;
            }
        }
        
        
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get
            {
                return (_customQueryColumns);
            }
            protected set
            {
                _customQueryColumns = value;
            }
        }
        #endregion
        #region -- Constructors --
        /// <summary>
        /// Either argument may be null: a null initAction makes InitAction read as Index, and a
        /// null initPerspective makes CurrentPerspective read as Default.
        /// </summary>
        public PublicityAmendmentManagementModelGenerated(PublicityAmendmentManagementInitActionEnum? initAction, PublicityAmendmentManagementPerspectiveEnum? initPerspective)
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // The node identifier names this model in the tree and points back to this instance as
            // its owner.
            this.NodeId = new NodeIdentifier()
                              {
                                  Name="PublicityAmendmentManagementModel", 
                                  Owner=this
                              };
            
            // Each node is assigned to its property before AddChildNode, so the tree holds the
            // same instance that the property and IsDirty read. A node later replaced through a
            // protected setter without being added would be checked by IsDirty but left out of the
            // tree.
            this.MatchingResult = new PublicityAmendmentSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.MatchingResult);
            
            this.SearchCriteria = new PublicityAmendmentSearchQueryParametersModelValueNode();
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
            
            this.CompanyIdText = new StringValueNode();
            this.AddChildNode(this.CompanyIdText);
            
            this.CompanyIdAutoCompleteDatasource = new KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CompanyIdAutoCompleteDatasource);
            
            this.BaseStates = new BaseStateValueNodeCollection();
            this.AddChildNode(this.BaseStates);
            
            this.ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ExtraFolders);
            
            this.CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryResult);
            
            this.CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryColumns);
            
            // Set after all child nodes exist, so the validator has a complete model to check.
            this.Validator = new Models.PublicityAmendmentManagementModelValidator();
        }
        #endregion
        #region -- Properties handling --
        /// <summary>
        /// Checks whether current model instance or any of the children model instances are in a dirty state.
        /// Dirty state means that model was changed after entity was loaded, or since last save
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Reads the backing fields directly, so it depends on the constructor having
                // filled every one; a null field would throw a NullReferenceException. Evaluation
                // stops at the first dirty flag: if only PageNumber changed, the checks run
                // through base, the criteria, the results and the two flags before it, then return
                // true without reading the rest. A new node must also be added to this expression,
                // or changes to it will not make the model dirty.
                return base.IsDirty || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _companyIdText.IsDirty || _companyIdAutoCompleteDatasource.IsDirty || _baseStates.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty;
            }
        }
        #endregion
    }

    /// <summary>
    /// (Generated) Class for performing validation on an instance of a PublicityAmendmentManagementModel
    /// </summary>
    [Serializable()]
    public abstract class PublicityAmendmentManagementModelValidatorGenerated : NodeValidator<Models.PublicityAmendmentManagementModel>
    {

        /// <summary>
        /// Protected, so only the concrete validator below can be constructed.
        /// </summary>
        protected PublicityAmendmentManagementModelValidatorGenerated()
        {
        }

        /// <summary>
        /// No per-field rule is checked here: the node is not inspected and the result is always
        /// true, so model-specific checks need an override in a subclass.
        /// </summary>
        protected override bool OnValidate(Models.PublicityAmendmentManagementModel node)
        {
            bool isValid = true;
            
            return isValid;
        }

    }

    /// <summary>
    /// (Generated) Value node container for PublicityAmendmentManagementModel. Use for storing PublicityAmendmentManagementModel inside value node tree. 
    /// </summary>
    [Serializable()]
    public abstract class PublicityAmendmentManagementModelValueNodeGenerated : MVCModelValueNodeBase<Models.PublicityAmendmentManagementModel>
    {

        /// <summary>
        /// The parameterless form leaves the container empty, and the second hands an existing
        /// model to the base container.
        /// </summary>
        public PublicityAmendmentManagementModelValueNodeGenerated() :
                base()
        {
        }

        public PublicityAmendmentManagementModelValueNodeGenerated(Models.PublicityAmendmentManagementModel value) : 
                base(value)
        {
        }
    }

    /// <summary>
    /// (Generated) TypedNodeCollection of PublicityAmendmentManagementModels
    /// </summary>
    [Serializable()]
    public abstract class PublicityAmendmentManagementModelCollectionGenerated : NodeBase<Models.PublicityAmendmentManagementModel>
    {
        /// <summary>
        /// Typed node collection over the model type, with only a base constructor.
        /// </summary>
        protected PublicityAmendmentManagementModelCollectionGenerated() : base()
        {
        }
    }

    /// <summary>
    /// (Generated) Collection node container for PublicityAmendmentManagementModelCollection. Use for storing PublicityAmendmentManagementModelCollection inside value node tree. 
    /// </summary>
    [Serializable()]
    public abstract class PublicityAmendmentManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<Models.PublicityAmendmentManagementModelValueNode, Models.PublicityAmendmentManagementModel>
    {

        /// <summary>
        /// Pairs the wrapper node type with the model type, so each element is stored as a
        /// PublicityAmendmentManagementModelValueNode.
        /// </summary>
        protected PublicityAmendmentManagementModelValueNodeCollectionValueNodeGenerated() : base()
        {
        }
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models
{

    /// <summary>
    /// (Generated) Public advertising search and custom search model
    /// </summary>
    [Serializable()]
    public class PublicityAmendmentManagementModel : AlneDex.Mvc.Community.Tendering.Models.Generated.PublicityAmendmentManagementModelGenerated
    {
        /// <summary>
        /// Forwards both nullable start values unchanged, so the defaulting rules of the generated
        /// base apply.
        /// </summary>
        public PublicityAmendmentManagementModel(PublicityAmendmentManagementInitActionEnum? initAction, PublicityAmendmentManagementPerspectiveEnum? initPerspective) : 
                base(initAction, initPerspective)
        {
        }
    }

    /// <summary>
    /// (Generated) Value node container for PublicityAmendmentManagementModel. Use for storing PublicityAmendmentManagementModel inside value node tree. 
    /// </summary>
    [Serializable()]
    public class PublicityAmendmentManagementModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.PublicityAmendmentManagementModelValueNodeGenerated
    {

        /// <summary>
        /// Concrete counterparts of the abstract wrappers; each constructor just forwards to the
        /// generated base.
        /// </summary>
        public PublicityAmendmentManagementModelValueNode() : 
                base()
        {
        }

        public PublicityAmendmentManagementModelValueNode(PublicityAmendmentManagementModel value) : 
                base(value)
        {
        }
    }

    /// <summary>
    /// (Generated) TypedNodeCollection of PublicityAmendmentManagementModels
    /// </summary>
    [Serializable()]
    public class PublicityAmendmentManagementModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.PublicityAmendmentManagementModelCollectionGenerated
    {
        public PublicityAmendmentManagementModelCollection() : base()
        {
        }
    }

    /// <summary>
    /// (Generated) Collection node container for PublicityAmendmentManagementModelCollection. Use for storing PublicityAmendmentManagementModelCollection inside value node tree. 
    /// </summary>
    [Serializable()]
    public class PublicityAmendmentManagementModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.PublicityAmendmentManagementModelValueNodeCollectionValueNodeGenerated
    {

        public PublicityAmendmentManagementModelValueNodeCollectionValueNode() : base()
        {
        }
    }

    /// <summary>
    /// (Generated) Class for performing validation on an instance of a PublicityAmendmentManagementModel
    /// </summary>
    [Serializable()]
    public class PublicityAmendmentManagementModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.PublicityAmendmentManagementModelValidatorGenerated
    {

        /// <summary>
        /// This is the type the model constructor creates, so validation goes through the generated
        /// OnValidate.
        /// </summary>
        public PublicityAmendmentManagementModelValidator() : 
                base()
        {
        }
    }
}
