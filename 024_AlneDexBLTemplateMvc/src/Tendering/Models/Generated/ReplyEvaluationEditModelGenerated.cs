/*
 * Defines the generated base for the reply evaluation edit screen model, plus the validator,
 * value-node and collection wrappers for that model. The instance model builds a fixed tree when
 * it is constructed: it names itself, creates eight child value nodes, registers each with
 * AddChildNode and then attaches a validator. Init action and perspective are held as nullable
 * enums and fall back to defaults when unset. IsDirty reports a change if the model or any of the
 * eight children has one.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using System;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    #region Validator
    [Serializable]
    public abstract class ReplyEvaluationEditModelValidatorGenerated : NodeValidator<ReplyEvaluationEditModel>
    {
        /// <summary>
        /// Returns true for every node, so this validator never rejects the edit model.
        /// </summary>
        protected override bool OnValidate(ReplyEvaluationEditModel node)
        {
            return true;
        }
    }
    #endregion
    #region General Model
    #region Single Instance
    [Serializable]
    public abstract class ReplyEvaluationEditModelValueNodeGenerated : MVCModelValueNodeBase<ReplyEvaluationEditModel>
    {
        public ReplyEvaluationEditModelValueNodeGenerated() : base() {}
        public ReplyEvaluationEditModelValueNodeGenerated(ReplyEvaluationEditModel value) : base(value) {}
    }
    #endregion
    #region Collection
    [Serializable]
    public abstract class ReplyEvaluationEditModelCollectionGenerated : NodeBase<ReplyEvaluationEditModel>
    {

    }
    #region Custom Value Node Array Value Node Collection
    [Serializable]
    public abstract class ReplyEvaluationEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ReplyEvaluationEditModelValueNode, ReplyEvaluationEditModel>
    {

    }
    #endregion
    #endregion
    #endregion

    #region Instance Model
    [Serializable]
    public abstract class ReplyEvaluationEditModelGenerated : MVCInstanceModelBase
    {
        #region Init Action
        private ReplyEvaluationEditInitActionEnum? _initAction;
        
        /// <summary>
        /// Reading this fills a missing value with Create and stores it, so after the first read
        /// the field is never null again. For example, a model built with a null initAction reports
        /// Create and keeps it until the setter assigns another value.
        /// </summary>
        public ReplyEvaluationEditInitActionEnum InitAction
        {
            get
            {
                if(!_initAction.HasValue)
                    _initAction = ReplyEvaluationEditInitActionEnum.Create;
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        #endregion
        #region Current Perspective
        private ReplyEvaluationEditPerspectiveEnum? _enumCurrentPerspective = null;
        /// <summary>
        /// Unlike InitAction, a missing perspective is not stored: the getter returns Default on
        /// each read, and the field stays null until a value is assigned.
        /// </summary>
        public ReplyEvaluationEditPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (_enumCurrentPerspective == null)
                    return ReplyEvaluationEditPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        #endregion

        #region Children
        /// <summary>
        /// The child properties below have protected setters, so only this class and its subclasses
        /// can replace a node; the constructor assigns every one of them.
        /// </summary>
        private ReplyEvaluationModelValueNode _replyEvaluation;
        public virtual ReplyEvaluationModelValueNode ReplyEvaluation
        {
            get { return _replyEvaluation; }
            protected set { _replyEvaluation = value; }
        }
        private LotModelValueNodeCollectionValueNode _allLots;
        public virtual LotModelValueNodeCollectionValueNode AllLots
        {
            get { return _allLots; }
            protected set { _allLots = value; }
        }
        private StringValueNode _authorCode;
        public virtual StringValueNode AuthorCode
        {
            get { return _authorCode; }
            protected set { _authorCode = value; }
        }
        private EvaluationConfigItemModelValueNodeCollectionValueNode _evaluationConfigItems;
        public virtual EvaluationConfigItemModelValueNodeCollectionValueNode EvaluationConfigItems
        {
            get { return _evaluationConfigItems; }
            protected set { _evaluationConfigItems = value; }
        }
        private Int64ValueNode _currentReplyAnalysisId;
        public virtual Int64ValueNode CurrentReplyAnalysisId
        {
            get { return _currentReplyAnalysisId; }
            protected set { _currentReplyAnalysisId = value; }
        }
        private Int64ValueNode _currentEvaluationConfigId;
        public virtual Int64ValueNode CurrentEvaluationConfigId
        {
            get { return _currentEvaluationConfigId; }
            protected set { _currentEvaluationConfigId = value; }
        }
        private StringValueNode _evaluationSystemName;
        public virtual StringValueNode EvaluationSystemName
        {
            get { return _evaluationSystemName; }
            protected set { _evaluationSystemName = value; }
        }
        private StringValueNode _evalModelKey;
        public virtual StringValueNode EvalModelKey
        {
            get { return _evalModelKey; }
            protected set { _evalModelKey = value; }
        }
        #endregion

        /// <summary>
        /// Combines the model's own flag with each child's flag through short-circuit OR and stops
        /// at the first dirty part. It dereferences every child field directly, so it depends on
        /// the constructor having created them all; a child added to the tree but not listed here
        /// is not consulted by this expression.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                    _replyEvaluation.IsDirty ||
                    _allLots.IsDirty ||
                    _authorCode.IsDirty ||
                    _evaluationConfigItems.IsDirty ||
                    _currentReplyAnalysisId.IsDirty ||
                    _currentEvaluationConfigId.IsDirty ||
                    _evaluationSystemName.IsDirty ||
                    _evalModelKey.IsDirty ;
            }
        }

        /// <summary>
        /// Either argument may be null, which leaves the matching property on its fallback path.
        /// The NodeId is set before any child is added, and the children are created and registered
        /// one at a time in a fixed order.
        /// </summary>
        public ReplyEvaluationEditModelGenerated(ReplyEvaluationEditInitActionEnum? initAction, ReplyEvaluationEditPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            
            #region Item Initialization

            this.NodeId = new NodeIdentifier { Name = "ReplyEvaluationEditModel", Owner = this };

            // Each child is first stored through its property and then passed to AddChildNode, so
            // the property and the tree hold the same node instance.
            ReplyEvaluation = new ReplyEvaluationModelValueNode();
            this.AddChildNode(ReplyEvaluation);
            AllLots = new LotModelValueNodeCollectionValueNode();
            this.AddChildNode(AllLots);
            AuthorCode = new StringValueNode();
            this.AddChildNode(AuthorCode);
            EvaluationConfigItems = new EvaluationConfigItemModelValueNodeCollectionValueNode();
            this.AddChildNode(EvaluationConfigItems);
            CurrentReplyAnalysisId = new Int64ValueNode();
            this.AddChildNode(CurrentReplyAnalysisId);
            CurrentEvaluationConfigId = new Int64ValueNode();
            this.AddChildNode(CurrentEvaluationConfigId);
            EvaluationSystemName = new StringValueNode();
            this.AddChildNode(EvaluationSystemName);
            EvalModelKey = new StringValueNode();
            this.AddChildNode(EvalModelKey);
            #endregion

            // Attached once the tree is complete. ReplyEvaluationEditModelValidator adds nothing
            // to its generated base, whose OnValidate returns true, so this model always passes
            // validation.
            this.Validator = new ReplyEvaluationEditModelValidator();
        }
    }
    #endregion
}
