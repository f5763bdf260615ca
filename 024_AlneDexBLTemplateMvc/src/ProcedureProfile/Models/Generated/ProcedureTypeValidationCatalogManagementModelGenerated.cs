/*
 * Defines the abstract state model for a catalog management screen, plus abstract bases for its
 * validator, its value-node wrapper and two collection types. The model's constructor records the
 * optional initial action and perspective and names its node identifier. It then creates fourteen
 * child value nodes for search results, search criteria, paging, folders, catalog states and
 * custom query output, attaches each to the model through AddChildNode, and installs the
 * validator. The IsDirty override reports a change when the base or any of those fourteen nodes is
 * dirty, so it depends on the constructor having filled every backing field.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Utils;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.CommonBusiness.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated {
    /// <summary>
    /// Holds the screen's init action, perspective and child nodes; being abstract, it is only
    /// built through a subclass that passes both nullable arguments to the constructor below.
    /// </summary>
    [Serializable]
    public abstract class ProcedureTypeValidationCatalogManagementModelGenerated : MVCInstanceModelBase {
        /// <summary>
        /// Null until set or first read; a null here means no initial action was given to the
        /// constructor.
        /// </summary>
        private ProcedureTypeValidationCatalogManagementInitActionEnum? _initAction;
        public ProcedureTypeValidationCatalogManagementInitActionEnum InitAction {
            get {
                // Reading with nothing stored picks Index and writes it back, so a model built
                // with a null initAction reports Index from then on; only the setter can replace
                // it afterwards.
                if (!_initAction.HasValue) {
                    _initAction = ProcedureTypeValidationCatalogManagementInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set {
                _initAction = value;
            }
        }
        private ProcedureTypeValidationCatalogManagementPerspectiveEnum? _enumCurrentPerspective = null;
        public ProcedureTypeValidationCatalogManagementPerspectiveEnum CurrentPerspective {
            get {
                // Unlike InitAction, the Default fallback is returned without being stored, so the
                // backing field stays null until a value is set explicitly.
                if (!_enumCurrentPerspective.HasValue) {
                    return ProcedureTypeValidationCatalogManagementPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set {
                _enumCurrentPerspective = value;
            }
        }
        private List<string> availableScreenCodes;
        private ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        /// <summary>
        /// Each node property has a protected setter, so outside code can only read the node and
        /// change its contents. The setter does not call AddChildNode, so a replacement node set by
        /// this class or a subclass is not registered as a child the way the constructor's nodes
        /// are.
        /// </summary>
        public virtual ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult {
            get {
                return _matchingResult;
            }
            protected set {
                _matchingResult = value;
            }
        }
        private ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelValueNode _searchCriteria;
        public virtual ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelValueNode SearchCriteria {
            get {
                return _searchCriteria;
            }
            protected set {
                _searchCriteria = value;
            }
        }
        private BooleanValueNode _displayAdvancedParams;
        public virtual BooleanValueNode DisplayAdvancedParams {
            get {
                return _displayAdvancedParams;
            }
            protected set {
                _displayAdvancedParams = value;
            }
        }
        private BooleanValueNode _searchExecuted;
        public virtual BooleanValueNode SearchExecuted {
            get {
                return _searchExecuted;
            }
            protected set {
                _searchExecuted = value;
            }
        }
        private Int32ValueNode _pageNumber;
        public virtual Int32ValueNode PageNumber {
            get {
                return _pageNumber;
            }
            protected set {
                _pageNumber = value;
            }
        }
        private Int32ValueNode _startIndex;
        public virtual Int32ValueNode StartIndex {
            get {
                return _startIndex;
            }
            protected set {
                _startIndex = value;
            }
        }
        private Int32ValueNode _endIndex;
        public virtual Int32ValueNode EndIndex {
            get {
                return _endIndex;
            }
            protected set {
                _endIndex = value;
            }
        }
        private Int32ValueNode _currentPagingStyle;
        public virtual Int32ValueNode CurrentPagingStyle {
            get {
                return _currentPagingStyle;
            }
            protected set {
                _currentPagingStyle = value;
            }
        }
        private BooleanValueNode _customSearchMode;
        public virtual BooleanValueNode CustomSearchMode {
            get {
                return _customSearchMode;
            }
            protected set {
                _customSearchMode = value;
            }
        }
        private FolderModelValueNode _selectedFolder;
        public virtual FolderModelValueNode SelectedFolder {
            get {
                return _selectedFolder;
            }
            protected set {
                _selectedFolder = value;
            }
        }
        private ProcedureProfileCatalogStateValueNodeCollection _procedureProfileCatalogStates;
        public virtual ProcedureProfileCatalogStateValueNodeCollection ProcedureProfileCatalogStates {
            get {
                return _procedureProfileCatalogStates;
            }
            protected set {
                _procedureProfileCatalogStates = value;
            }
        }
        private FolderModelValueNodeCollectionValueNode _extraFolders;
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders {
            get {
                return _extraFolders;
            }
            protected set {
                _extraFolders = value;
            }
        }
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult {
            get {
                return _customQueryResult;
            }
            protected set {
                _customQueryResult = value;
            }
        }
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns {
            get {
                return _customQueryColumns;
            }
            protected set {
                _customQueryColumns = value;
            }
        }
        public override bool IsDirty {
            get {
                // Evaluated left to right with short-circuiting, so it stops at the first dirty
                // node. For example, if only PageNumber changed, the base and the first four nodes
                // are checked and found false, PageNumber yields true, and the rest are not read.
                // Every backing field is dereferenced here, so a node replaced with null through a
                // protected setter would make this throw. A node added to the model must also be
                // added here, or its edits go unreported.
                return base.IsDirty || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _procedureProfileCatalogStates.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty;
            }
        }
        /// <summary>
        /// Passing null for either argument leaves the matching property on its fallback: Index for
        /// InitAction, Default for CurrentPerspective.
        /// </summary>
        public ProcedureTypeValidationCatalogManagementModelGenerated(ProcedureTypeValidationCatalogManagementInitActionEnum? initAction, ProcedureTypeValidationCatalogManagementPerspectiveEnum? initPerspective) {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // Owner ties the identifier back to this instance, while the name is fixed text shared
            // by every instance of this model.
            this.NodeId = new NodeIdentifier() { Name = "ProcedureTypeValidationCatalogManagementModel", Owner = this };
            // Each node is created and immediately attached with AddChildNode, in the order the
            // properties are declared; after this block every backing field read by IsDirty is
            // non-null.
            MatchingResult = new ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(MatchingResult);
            SearchCriteria = new ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelValueNode();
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
            SelectedFolder = new FolderModelValueNode();
            this.AddChildNode(SelectedFolder);
            ProcedureProfileCatalogStates = new ProcedureProfileCatalogStateValueNodeCollection();
            this.AddChildNode(ProcedureProfileCatalogStates);
            ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(ExtraFolders);
            CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryResult);
            CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryColumns);
            // The concrete validator class is created here, so every model built through this
            // constructor gets it, whichever subclass is being constructed.
            Validator = new ProcedureTypeValidationCatalogManagementModelValidator();
        }
    }

    /// <summary>
    /// Typed on the concrete model class, so OnValidate receives a
    /// ProcedureTypeValidationCatalogManagementModel rather than a general node.
    /// </summary>
    [Serializable]
    public abstract class ProcedureTypeValidationCatalogManagementModelValidatorGenerated : NodeValidator<ProcedureTypeValidationCatalogManagementModel> {
        protected override bool OnValidate(ProcedureTypeValidationCatalogManagementModel node) {
            // The result starts true and no check changes it, so every model passes unless a
            // subclass overrides OnValidate.
            bool result = true;
            return result;
        }
    }

    /// <summary>
    /// Wraps a model instance as a value node; the parameterless constructor leaves the wrapped
    /// value to the base's default, while the other hands the given model to the base.
    /// </summary>
    [Serializable]
    public abstract class ProcedureTypeValidationCatalogManagementModelValueNodeGenerated : MVCModelValueNodeBase<ProcedureTypeValidationCatalogManagementModel> {
        public ProcedureTypeValidationCatalogManagementModelValueNodeGenerated() {
        }

        public ProcedureTypeValidationCatalogManagementModelValueNodeGenerated(ProcedureTypeValidationCatalogManagementModel value) : base(value) {
        }
    }

    /// <summary>
    /// Has no members of its own; everything comes from the generic node base parameterized by the
    /// model type.
    /// </summary>
    [Serializable]
    public abstract class ProcedureTypeValidationCatalogManagementModelCollectionGenerated : NodeBase<ProcedureTypeValidationCatalogManagementModel> {
    }

    /// <summary>
    /// Has no members of its own; the generic base pairs the concrete value node type with the
    /// model type it wraps.
    /// </summary>
    [Serializable]
    public abstract class ProcedureTypeValidationCatalogManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureTypeValidationCatalogManagementModelValueNode, ProcedureTypeValidationCatalogManagementModel> {
    }
}
