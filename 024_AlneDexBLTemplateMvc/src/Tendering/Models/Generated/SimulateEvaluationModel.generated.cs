using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

/// <summary>
/// Define namespace
/// </summary>
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// A container of Init Action for SimulateEvaluationModelGenerated
    /// </summary>
    [Serializable]
    public abstract partial class SimulateEvaluationModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// The action for init
        /// </summary>
        private SimulateEvaluationInitActionEnum? _initAction;
        /// <summary>
        /// Gets the Init Action of the underlying Model
        /// </summary>
        public SimulateEvaluationInitActionEnum InitAction
        {
            // On first read a null init action is replaced by Simulate and kept, so every later
            // read returns the stored value until the setter is used.
            get
            {
                if (!_initAction.HasValue)
                    _initAction = SimulateEvaluationInitActionEnum.Simulate;
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            } 
        }    
        /// <summary>
        /// Holds the current perspective for the underlying Model
        /// </summary>
        private SimulateEvaluationPerspectiveEnum? _enumCurrentPerspective = null;
        /// <summary>
        /// Gets the current perspective for the underlying Model
        /// </summary>
        public SimulateEvaluationPerspectiveEnum CurrentPerspective
        {
            // A null perspective is reported as Default without being written back, so the field
            // stays null until a value is assigned.
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                    return SimulateEvaluationPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            } 
        }       	
        /// <summary>
        /// Both arguments are optional; null falls back to Simulate for the init action and Default
        /// for the perspective.
        /// </summary>
        public SimulateEvaluationModelGenerated(SimulateEvaluationInitActionEnum? initAction, SimulateEvaluationPerspectiveEnum? initPerspective)
        {
            #region Init Code
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The identifier carries the model name and this instance as owner, marking the root
            // node for this page.
            NodeId = new NodeIdentifier() { Name = "SimulateEvaluationModel", Owner = this};
            // All child nodes are built and attached in the constructor, so the properties are
            // non-null after construction and IsDirty can read them directly.
            ReplyEvaluation = new ReplyEvaluationModelValueNode();
            // A node has to be added to the tree right after it is created so its changes are
            // tracked as part of this model.
            AddChildNode(ReplyEvaluation);
            AllLots = new LotModelValueNodeCollectionValueNode();
            AddChildNode(AllLots);
            ErrorMessage = new StringValueNode();
            AddChildNode(ErrorMessage);
            SelectedReplyEvaluation = new ReplyEvaluationModelValueNode();
            AddChildNode(SelectedReplyEvaluation);
            ShowGraphs = new BooleanValueNode();
            AddChildNode(ShowGraphs);
            ShowGraphsPopup = new BooleanValueNode();
            AddChildNode(ShowGraphsPopup);
            ShowTieBreakingRules = new BooleanValueNode();
            AddChildNode(ShowTieBreakingRules);
            TieBreakingRules = new TieBreakingRuleModelValueNodeCollectionValueNode();
            AddChildNode(TieBreakingRules);
            EvaluationConfigItems = new EvaluationConfigItemModelValueNodeCollectionValueNode();
            AddChildNode(EvaluationConfigItems);
            // The validator is assigned after all child nodes exist.
            this.Validator = new SimulateEvaluationModelValidator();
            #endregion
        }

        /// <summary>
        /// Holder for ReplyEvaluation value node
        /// </summary>
        private ReplyEvaluationModelValueNode _replyEvaluation;
        /// <summary>
        /// The actual ReplyEvaluation public property
        /// </summary>
        public virtual ReplyEvaluationModelValueNode ReplyEvaluation
        {
            get
            {
                return _replyEvaluation;
            }
            // Only this class or a subclass may replace the node; a replacement is not attached as
            // a child by this setter.
            protected set
            { 
                _replyEvaluation = value;
			}
        }

        /// <summary>
        /// Holder for AllLots value node
        /// </summary>
        private LotModelValueNodeCollectionValueNode _allLots;
        /// <summary>
        /// The actual AllLots public property
        /// </summary>
        public virtual LotModelValueNodeCollectionValueNode AllLots
        {
            get
            {
                return _allLots;
            }
            protected set
            { 
                _allLots = value;
			}
        }

        /// <summary>
        /// Holder for ErrorMessage value node
        /// </summary>
        private StringValueNode _errorMessage;
        /// <summary>
        /// The actual ErrorMessage public property
        /// </summary>
        public virtual StringValueNode ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
            protected set
            { 
                _errorMessage = value;
            }
        }

        /// <summary>
        /// Holder for SelectedReplyEvaluation value node
        /// </summary>
        private ReplyEvaluationModelValueNode _selectedReplyEvaluation;
        /// <summary>
        /// The actual SelectedReplyEvaluation public property
        /// </summary>
        public virtual ReplyEvaluationModelValueNode SelectedReplyEvaluation
        {
            get
            {
                return _selectedReplyEvaluation;
            }
            protected set
            { 
                _selectedReplyEvaluation = value;
			}
        }

        /// <summary>
        /// Holder for ShowGraphs value node
        /// </summary>
        private BooleanValueNode _showGraphs;
        /// <summary>
        /// The actual ShowGraphs public property
        /// </summary>
        public virtual BooleanValueNode ShowGraphs
        {
            get
            {
                return _showGraphs;
            }
            protected set
            { 
                _showGraphs = value;
            }
        }

        /// <summary>
        /// Holder for ShowGraphsPopup value node
        /// </summary>
        private BooleanValueNode _showGraphsPopup;
        /// <summary>
        /// The actual ShowGraphsPopup public property
        /// </summary>
        public virtual BooleanValueNode ShowGraphsPopup
        {
            get
            {
                return _showGraphsPopup;
            }
            protected set
            { 
                _showGraphsPopup = value;
            }
        }

        /// <summary>
        /// Holder for ShowTieBreakingRules value node
        /// </summary>
        private BooleanValueNode _showTieBreakingRules;
        /// <summary>
        /// The actual ShowTieBreakingRules public property
        /// </summary>
        public virtual BooleanValueNode ShowTieBreakingRules
        {
            get
            {
                return _showTieBreakingRules;
            }
            protected set
            { 
                _showTieBreakingRules = value;
            }
        }

        /// <summary>
        /// Holder for TieBreakingRules value node
        /// </summary>
        private TieBreakingRuleModelValueNodeCollectionValueNode _tieBreakingRules;
        /// <summary>
        /// The actual TieBreakingRules public property
        /// </summary>
        public virtual TieBreakingRuleModelValueNodeCollectionValueNode TieBreakingRules
        {
            get
            {
                return _tieBreakingRules;
            }
            protected set
            { 
                _tieBreakingRules = value;
			}
        }

        /// <summary>
        /// Holder for EvaluationConfigItems value node
        /// </summary>
        private EvaluationConfigItemModelValueNodeCollectionValueNode _evaluationConfigItems;
        /// <summary>
        /// The actual EvaluationConfigItems public property
        /// </summary>
        public virtual EvaluationConfigItemModelValueNodeCollectionValueNode EvaluationConfigItems
        {
            get
            {
                return _evaluationConfigItems;
            }
            protected set
            { 
                _evaluationConfigItems = value;
			}
        }
		/// <summary>
        /// IsDirty override implementation
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Any dirty child, or the base state, marks the whole model dirty; a null backing
                // field set by a subclass would cause an exception here.
                return base.IsDirty || _replyEvaluation.IsDirty || _allLots.IsDirty || _errorMessage.IsDirty || _selectedReplyEvaluation.IsDirty || _showGraphs.IsDirty || _showGraphsPopup.IsDirty || _showTieBreakingRules.IsDirty || _tieBreakingRules.IsDirty || _evaluationConfigItems.IsDirty;
            }
        }
    }	
	
    /// <summary>
    /// The Validator for SimulateEvaluationModel class
    /// </summary>
    [Serializable]
    public abstract partial class SimulateEvaluationModelValidatorGenerated : NodeValidator<SimulateEvaluationModel>
    {
		/// <summary>
        /// The overridable validate method for SimulateEvaluationModel class
        /// </summary>
        /// <param name="node">
        /// The node being tested.
        /// </param>
        /// <returns>
        /// True if the validation succeeded, false otherwise.
        /// </returns>
        protected override bool OnValidate(SimulateEvaluationModel node) 
        {
			// The validator has no rules, so it always reports success unless overridden.
			bool toReturn = true;
			return toReturn;
        }
    }
	
    /// <summary>
    /// The ValueNode for SimulateEvaluationModel, which is the ValueNode container for SimulateEvaluationModel
    /// </summary>
	[Serializable]
    public abstract partial class SimulateEvaluationModelValueNodeGenerated : MVCModelValueNodeBase<SimulateEvaluationModel>
    {
        /// <summary>
        /// A basic "empty"/"new"/"default value" constructor
        /// </summary> 
        public SimulateEvaluationModelValueNodeGenerated () {}
		/// <summary>
        /// A full constructor
        /// </summary> 
        /// <param name="value">
        /// The contract value to be loaded with the node
        /// </param>
        public SimulateEvaluationModelValueNodeGenerated (SimulateEvaluationModel value) : base(value) { }
	}
	
    /// <summary>
    /// The Collection container class for SimulateEvaluationModel
    /// </summary>
	[Serializable]
    public abstract partial class SimulateEvaluationModelCollectionGenerated : NodeBase<SimulateEvaluationModel>
    {
	}
	
    /// <summary>
    /// The ValueNode for SimulateEvaluationModel collection, which is the ValueNode container for SimulateEvaluationModel collections
    /// </summary>
	[Serializable]
    public abstract partial class SimulateEvaluationModelValueNodeCollectionValueNodeGenerated:MVCModelValueNodeCollectionBase<SimulateEvaluationModelValueNode, SimulateEvaluationModel>
    {
	}
}
