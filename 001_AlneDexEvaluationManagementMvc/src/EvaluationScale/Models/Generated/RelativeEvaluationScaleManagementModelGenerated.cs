/*
 * Holds the state of a relative evaluation scale search as a tree of value nodes: search criteria,
 * matching results, paging numbers, folder choices, scale input types, and custom query rows and
 * columns. The constructor stores the initial action and perspective, names the node, creates each
 * child node and registers it with AddChildNode, then attaches the validator from the hand-written
 * part. IsDirty is computed by asking the base and then each child in turn. The small abstract
 * wrappers at the end let this model sit inside other node trees as a single value or as a
 * collection.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated {
    [Serializable]
    public abstract partial class RelativeEvaluationScaleManagementModelGenerated: MVCInstanceModelBase {
        //Reference data:
        //-enumCurrentPerspective


        public RelativeEvaluationScaleManagementModelGenerated(
                                       RelativeEvaluationScaleManagementInitActionEnum? initAction,
                                       RelativeEvaluationScaleManagementPerspectiveEnum? initPerspective
                             ) {
            // Null is kept as it is here, and InitAction turns it into Index on first read.
            this._initAction = initAction;
                            
            // Null here makes CurrentPerspective report Default, but that fallback is never
            // stored.
            this._enumCurrentPerspective = initPerspective;
            

            // The identifier names this node and points back to this instance through Owner.
            NodeId = new NodeIdentifier() {
                    Name = "RelativeEvaluationScaleManagementModel",
                    Owner = this
            };
        
            // Each child below is handled the same way: create the node, then register it with
            // AddChildNode. IsDirty reads every one of these properties, so none may be left
            // unassigned.
            this.MatchingResult = new RelativeEvaluationScaleSearchQueryResultSetModelValueNodeCollectionValueNode();
                    this.AddChildNode(this.MatchingResult);
                              
            this.SearchCriteria = new RelativeEvaluationScaleSearchQueryParametersModelValueNode();
                    this.AddChildNode(this.SearchCriteria);
                              
            // The Boolean and Int32 nodes start empty, and nothing here seeds paging values, so
            // any starting page, index or paging style has to be written later.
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
                              
            // SelectedFolder wraps a single folder, while ExtraFolders holds a collection of
            // folder nodes.
            this.SelectedFolder = new FolderModelValueNode();
                    this.AddChildNode(this.SelectedFolder);
                              
            this.ScaleInputTypes = new ScaleInputTypeValueNodeCollection();
                    this.AddChildNode(this.ScaleInputTypes);
                              
            this.ExtraFolders = new FolderModelValueNodeCollectionValueNode();
                    this.AddChildNode(this.ExtraFolders);
                              
            // The custom query rows and their column descriptions are two separate nodes, and both
            // are created empty here.
            this.CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
                    this.AddChildNode(this.CustomQueryResult);
                              
            this.CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
                    this.AddChildNode(this.CustomQueryColumns);
                              
                // This is the concrete validator from the hand-written part. Its inherited
                // OnValidate always returns true, so attaching it adds no constraint.
                this.Validator = new RelativeEvaluationScaleManagementModelValidator();
        } 
    

        /// <summary>
        /// Null means no action has been chosen yet. The public getter never returns null.
        /// </summary>
        private RelativeEvaluationScaleManagementInitActionEnum? _initAction;
        public RelativeEvaluationScaleManagementInitActionEnum InitAction {
            get {
                // Lazy default: the first read with no value writes Index into the field, so later
                // reads skip this branch. For example, constructed with null, the first read
                // stores and returns Index, and a later set replaces it.
                if (!_initAction.HasValue) {
                        _initAction = RelativeEvaluationScaleManagementInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set {
                 _initAction = value;
            }
        }

        
        //[Reference data:]
        private RelativeEvaluationScaleManagementPerspectiveEnum? _enumCurrentPerspective = default(RelativeEvaluationScaleManagementPerspectiveEnum?);
        /// <summary>
        /// Unlike InitAction, the getter does not store its fallback. While the field is null,
        /// every read returns Default and the field stays null.
        /// </summary>
        public RelativeEvaluationScaleManagementPerspectiveEnum CurrentPerspective { 
            get {
                if (!_enumCurrentPerspective.HasValue) {
                    return RelativeEvaluationScaleManagementPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            } set {
                _enumCurrentPerspective = value;
            }
        }

        
        /// <summary>
        /// Each node property is virtual with a protected setter, so only this class and derived
        /// ones can replace a node. The setter only swaps the field and does not call AddChildNode
        /// for the new node.
        /// </summary>
        private RelativeEvaluationScaleSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        public virtual RelativeEvaluationScaleSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult {
            get {
                return _matchingResult;
            }
            protected set {
                this._matchingResult = value;
            }
        }
                        
        private RelativeEvaluationScaleSearchQueryParametersModelValueNode _searchCriteria;
        public virtual RelativeEvaluationScaleSearchQueryParametersModelValueNode SearchCriteria {
            get {
                return _searchCriteria;
            }
            protected set {
                this._searchCriteria = value;
            }
        }
                        
        private BooleanValueNode _displayAdvancedParams;
        public virtual BooleanValueNode DisplayAdvancedParams {
            get {
                return _displayAdvancedParams;
            }
            protected set {
                this._displayAdvancedParams = value;
            }
        }
                        
        private BooleanValueNode _searchExecuted;
        public virtual BooleanValueNode SearchExecuted {
            get {
                return _searchExecuted;
            }
            protected set {
                this._searchExecuted = value;
            }
        }
                        
        private Int32ValueNode _pageNumber;
        public virtual Int32ValueNode PageNumber {
            get {
                return _pageNumber;
            }
            protected set {
                this._pageNumber = value;
            }
        }
                        
        private Int32ValueNode _startIndex;
        public virtual Int32ValueNode StartIndex {
            get {
                return _startIndex;
            }
            protected set {
                this._startIndex = value;
            }
        }
                        
        private Int32ValueNode _endIndex;
        public virtual Int32ValueNode EndIndex {
            get {
                return _endIndex;
            }
            protected set {
                this._endIndex = value;
            }
        }
                        
        private Int32ValueNode _currentPagingStyle;
        public virtual Int32ValueNode CurrentPagingStyle {
            get {
                return _currentPagingStyle;
            }
            protected set {
                this._currentPagingStyle = value;
            }
        }
                        
        private BooleanValueNode _customSearchMode;
        public virtual BooleanValueNode CustomSearchMode {
            get {
                return _customSearchMode;
            }
            protected set {
                this._customSearchMode = value;
            }
        }
                        
        private FolderModelValueNode _selectedFolder;
        public virtual FolderModelValueNode SelectedFolder {
            get {
                return _selectedFolder;
            }
            protected set {
                this._selectedFolder = value;
            }
        }
                        
        private ScaleInputTypeValueNodeCollection _scaleInputTypes;
        public virtual ScaleInputTypeValueNodeCollection ScaleInputTypes {
            get {
                return _scaleInputTypes;
            }
            protected set {
                this._scaleInputTypes = value;
            }
        }
                        
        private FolderModelValueNodeCollectionValueNode _extraFolders;
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders {
            get {
                return _extraFolders;
            }
            protected set {
                this._extraFolders = value;
            }
        }
                        
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult {
            get {
                return _customQueryResult;
            }
            protected set {
                this._customQueryResult = value;
            }
        }
                        
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns {
            get {
                return _customQueryColumns;
            }
            protected set {
                this._customQueryColumns = value;
            }
        }
                        

        /// <summary>
        /// True when the base or any child reports dirty, and || stops at the first dirty one.
        /// Every child is dereferenced, so a derived class replacing a node must not set it to
        /// null. A child added to the constructor must also be added here, or its changes will not
        /// mark the model dirty.
        /// </summary>
        public override bool IsDirty {
            get {
                return base.IsDirty ||  MatchingResult.IsDirty ||  SearchCriteria.IsDirty ||  DisplayAdvancedParams.IsDirty ||  SearchExecuted.IsDirty ||  PageNumber.IsDirty ||  StartIndex.IsDirty ||  EndIndex.IsDirty ||  CurrentPagingStyle.IsDirty ||  CustomSearchMode.IsDirty ||  SelectedFolder.IsDirty ||  ScaleInputTypes.IsDirty ||  ExtraFolders.IsDirty ||  CustomQueryResult.IsDirty ||  CustomQueryColumns.IsDirty;
            }
        }
    }

    [Serializable]
    public abstract partial class RelativeEvaluationScaleManagementModelValidatorGenerated : NodeValidator<RelativeEvaluationScaleManagementModel> {
        /// <summary>
        /// No rules are generated: result starts true and is returned unchanged, so every model
        /// passes.
        /// </summary>
        protected override bool OnValidate(RelativeEvaluationScaleManagementModel node) {
            var result = true;
            
            return result;
        }
    }


    [Serializable]
    public abstract partial class RelativeEvaluationScaleManagementModelValueNodeGenerated : MVCModelValueNodeBase<RelativeEvaluationScaleManagementModel> {
        /// <summary>
        /// The parameterless form leaves the wrapped value to the base class. The other form hands
        /// the given model to the base as the wrapped value.
        /// </summary>
        public RelativeEvaluationScaleManagementModelValueNodeGenerated() { }
        public RelativeEvaluationScaleManagementModelValueNodeGenerated(RelativeEvaluationScaleManagementModel value) : base(value) { }
    }
    

    [Serializable]
    public abstract partial class RelativeEvaluationScaleManagementModelCollectionGenerated : NodeBase<RelativeEvaluationScaleManagementModel> {
    }
    

    [Serializable]
    public abstract partial class RelativeEvaluationScaleManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RelativeEvaluationScaleManagementModelValueNode, RelativeEvaluationScaleManagementModel> {
    }
}
