/*
 * Holds the state of a scale-picking step as a tree of three value nodes: the scales found, the
 * scale selected and a text criteria. Setup follows the management model: the constructor stores
 * the initial action and perspective, names the node, creates and registers each child with
 * AddChildNode, and attaches the hand-written validator. FoundScales uses the same result-set
 * collection type as MatchingResult in the management model. IsDirty checks the base and all three
 * children.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated {
    [Serializable]
    public abstract partial class SelectEvaluationScaleModelGenerated: MVCInstanceModelBase {
        //Reference data:
        //-enumCurrentPerspective


        public SelectEvaluationScaleModelGenerated(
                                       SelectEvaluationScaleInitActionEnum? initAction,
                                       SelectEvaluationScalePerspectiveEnum? initPerspective
                             ) {
            // Null is kept as it is here, and InitAction turns it into Select on first read.
            this._initAction = initAction;
                            
            this._enumCurrentPerspective = initPerspective;
            

            // The identifier names this node and points back to this instance through Owner.
            NodeId = new NodeIdentifier() {
                    Name = "SelectEvaluationScaleModel",
                    Owner = this
            };
        
            // Each child is created and then registered with AddChildNode. IsDirty dereferences
            // all three, so each must be assigned here.
            this.FoundScales = new RelativeEvaluationScaleSearchQueryResultSetModelValueNodeCollectionValueNode();
                    this.AddChildNode(this.FoundScales);
                              
            // SelectedScale wraps a single scale model, unlike the collection in FoundScales.
            this.SelectedScale = new RelativeEvaluationScaleModelValueNode();
                    this.AddChildNode(this.SelectedScale);
                              
            this.Criteria = new StringValueNode();
                    this.AddChildNode(this.Criteria);
                              
                // The concrete validator's inherited OnValidate always returns true.
                this.Validator = new SelectEvaluationScaleModelValidator();
        } 
    

        private SelectEvaluationScaleInitActionEnum? _initAction;
        public SelectEvaluationScaleInitActionEnum InitAction {
            get {
                // The first read with no value stores Select and returns it. The default here is
                // Select, whereas the management model defaults to Index.
                if (!_initAction.HasValue) {
                        _initAction = SelectEvaluationScaleInitActionEnum.Select;
                }
                return _initAction.Value;
            }
            set {
                 _initAction = value;
            }
        }

        
        //[Reference data:]
        private SelectEvaluationScalePerspectiveEnum? _enumCurrentPerspective = default(SelectEvaluationScalePerspectiveEnum?);
        /// <summary>
        /// While the field is null, each read returns Default without storing it.
        /// </summary>
        public SelectEvaluationScalePerspectiveEnum CurrentPerspective { 
            get {
                if (!_enumCurrentPerspective.HasValue) {
                    return SelectEvaluationScalePerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            } set {
                _enumCurrentPerspective = value;
            }
        }

        
        /// <summary>
        /// The setter is protected and only swaps the field. It does not register the new node with
        /// AddChildNode.
        /// </summary>
        private RelativeEvaluationScaleSearchQueryResultSetModelValueNodeCollectionValueNode _foundScales;
        public virtual RelativeEvaluationScaleSearchQueryResultSetModelValueNodeCollectionValueNode FoundScales {
            get {
                return _foundScales;
            }
            protected set {
                this._foundScales = value;
            }
        }
                        
        private RelativeEvaluationScaleModelValueNode _selectedScale;
        public virtual RelativeEvaluationScaleModelValueNode SelectedScale {
            get {
                return _selectedScale;
            }
            protected set {
                this._selectedScale = value;
            }
        }
                        
        private StringValueNode _criteria;
        public virtual StringValueNode Criteria {
            get {
                return _criteria;
            }
            protected set {
                this._criteria = value;
            }
        }
                        

        /// <summary>
        /// True when the base or any of the three children is dirty, stopping at the first dirty
        /// one. A child added to the constructor must be added here too, and none may be null.
        /// </summary>
        public override bool IsDirty {
            get {
                return base.IsDirty ||  FoundScales.IsDirty ||  SelectedScale.IsDirty ||  Criteria.IsDirty;
            }
        }
    }

    [Serializable]
    public abstract partial class SelectEvaluationScaleModelValidatorGenerated : NodeValidator<SelectEvaluationScaleModel> {
        /// <summary>
        /// No generated rules: result stays true, so every model passes.
        /// </summary>
        protected override bool OnValidate(SelectEvaluationScaleModel node) {
            var result = true;
            
            return result;
        }
    }


    [Serializable]
    public abstract partial class SelectEvaluationScaleModelValueNodeGenerated : MVCModelValueNodeBase<SelectEvaluationScaleModel> {
        /// <summary>
        /// One constructor leaves the wrapped value to the base, and the other passes the given
        /// model to the base.
        /// </summary>
        public SelectEvaluationScaleModelValueNodeGenerated() { }
        public SelectEvaluationScaleModelValueNodeGenerated(SelectEvaluationScaleModel value) : base(value) { }
    }
    

    [Serializable]
    public abstract partial class SelectEvaluationScaleModelCollectionGenerated : NodeBase<SelectEvaluationScaleModel> {
    }
    

    [Serializable]
    public abstract partial class SelectEvaluationScaleModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SelectEvaluationScaleModelValueNode, SelectEvaluationScaleModel> {
    }
}
