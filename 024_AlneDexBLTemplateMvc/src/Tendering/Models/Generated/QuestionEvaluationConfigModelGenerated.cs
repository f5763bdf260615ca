/*
 * Defines the generated abstract base for QuestionEvaluationConfigModel and abstract bases for its
 * validator, value node, collection and value-node collection. The model carries init action and
 * perspective state and twelve child nodes: model value nodes for an evaluation, a question, a
 * matrix and a scale, scalar nodes for a descriptor, a weight and an id, and five typed
 * collections. The constructor creates and registers every child with AddChildNode before
 * installing the validator, and IsDirty checks the base and then all twelve children.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.EntitiesBase;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Adding a contract property takes a field, a construct-and-AddChildNode pair in the
    /// constructor and a term in IsDirty; if the IsDirty term is missing, changes to that child
    /// leave the model reported clean.
    /// </summary>
    [Serializable]
	public abstract class QuestionEvaluationConfigModelGenerated : MVCInstanceModelBase
	{
        #region State Properties
        /// <summary>
        /// Null until the constructor passes a value, the setter runs or the getter stores a
        /// default.
        /// </summary>
        private QuestionEvaluationConfigInitActionEnum? _initAction;
        
        public QuestionEvaluationConfigInitActionEnum InitAction
        {
            get
            {
                // The default here is Update, not Index as in the list models; a model built with
                // initAction null reports Update after the first read, because the getter writes
                // it into the field.
                if (!_initAction.HasValue)
                    _initAction = QuestionEvaluationConfigInitActionEnum.Update;

                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        
        private QuestionEvaluationConfigPerspectiveEnum? _enumCurrentPerspective = null;
        public QuestionEvaluationConfigPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Default is returned but not stored, so the field keeps null until assigned.
                if (_enumCurrentPerspective == null)
                    return QuestionEvaluationConfigPerspectiveEnum.Default;

                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        #endregion
        #region Contracts
        #region CurrentEval

        private EvaluationSystemAssociatedQuestionModelValueNode _currentEval;
        public virtual EvaluationSystemAssociatedQuestionModelValueNode CurrentEval {
            get { return _currentEval; }

            protected set { _currentEval = value; }
        }

        #endregion
        #region CurrentQuestion

        /// <summary>
        /// The constructor builds this node with a null argument, while the other children use
        /// parameterless constructors.
        /// </summary>
        private IQuestionModelValueNode _currentQuestion;
        public virtual IQuestionModelValueNode CurrentQuestion {
            get { return _currentQuestion; }

            protected set { _currentQuestion = value; }
        }

        #endregion
        #region EvalMatrix

        private EvaluationMatrixModelValueNode _evalMatrix;
        public virtual EvaluationMatrixModelValueNode EvalMatrix {
            get { return _evalMatrix; }

            protected set { _evalMatrix = value; }
        }

        #endregion
        #region ScaleInEdition

        private RelativeEvaluationScaleModelValueNode _scaleInEdition;
        public virtual RelativeEvaluationScaleModelValueNode ScaleInEdition {
            get { return _scaleInEdition; }

            protected set { _scaleInEdition = value; }
        }

        #endregion
        #region CriteriaDescriptor

        private StringValueNode _criteriaDescriptor;
        public virtual StringValueNode CriteriaDescriptor {
            get { return _criteriaDescriptor; }

            protected set { _criteriaDescriptor = value; }
        }

        #endregion
        #region CriteriaWeightPercentage

        /// <summary>
        /// A plain decimal node; no range is checked in this model, and the generated validator
        /// adds no rule for it.
        /// </summary>
        private DecimalValueNode _criteriaWeightPercentage;
        public virtual DecimalValueNode CriteriaWeightPercentage {
            get { return _criteriaWeightPercentage; }

            protected set { _criteriaWeightPercentage = value; }
        }

        #endregion
        #region EvaluationMatrixTotalValueTypes

        private EvaluationMatrixTotalValueTypeValueNodeCollection _evaluationMatrixTotalValueTypes;
        public virtual EvaluationMatrixTotalValueTypeValueNodeCollection EvaluationMatrixTotalValueTypes {
            get { return _evaluationMatrixTotalValueTypes; }

            protected set { _evaluationMatrixTotalValueTypes = value; }
        }

        #endregion
        #region BoundaryDefinitionTypesOriginal

        /// <summary>
        /// A separate instance from BoundaryDefinitionTypes, created and registered on its own, so
        /// changes to one collection object do not alter the other.
        /// </summary>
        private BoundaryDefinitionTypeValueNodeCollection _boundaryDefinitionTypesOriginal;
        public virtual BoundaryDefinitionTypeValueNodeCollection BoundaryDefinitionTypesOriginal {
            get { return _boundaryDefinitionTypesOriginal; }

            protected set { _boundaryDefinitionTypesOriginal = value; }
        }

        #endregion
        #region BoundaryDefinitionTypes

        private BoundaryDefinitionTypeValueNodeCollection _boundaryDefinitionTypes;
        public virtual BoundaryDefinitionTypeValueNodeCollection BoundaryDefinitionTypes {
            get { return _boundaryDefinitionTypes; }

            protected set { _boundaryDefinitionTypes = value; }
        }

        #endregion
        #region ScoreDefinitionTypes

        /// <summary>
        /// A separate instance from FilteredScoreDefinitionTypes; both are empty collections after
        /// construction.
        /// </summary>
        private ScoreDefinitionTypeValueNodeCollection _scoreDefinitionTypes;
        public virtual ScoreDefinitionTypeValueNodeCollection ScoreDefinitionTypes {
            get { return _scoreDefinitionTypes; }

            protected set { _scoreDefinitionTypes = value; }
        }

        #endregion
        #region FilteredScoreDefinitionTypes

        private ScoreDefinitionTypeValueNodeCollection _filteredScoreDefinitionTypes;
        public virtual ScoreDefinitionTypeValueNodeCollection FilteredScoreDefinitionTypes {
            get { return _filteredScoreDefinitionTypes; }

            protected set { _filteredScoreDefinitionTypes = value; }
        }

        #endregion
        #region CriteriaId

        /// <summary>
        /// A 64-bit integer node registered like the others; nothing here ties its value to the
        /// other children.
        /// </summary>
        private Int64ValueNode _criteriaId;
        public virtual Int64ValueNode CriteriaId {
            get { return _criteriaId; }

            protected set { _criteriaId = value; }
        }

        #endregion
		#endregion

        public override bool IsDirty
        {
            get
            {
                // Short-circuits in declaration order and returns at the first dirty node. Every
                // field is dereferenced, so each must be assigned, which the constructor does for
                // all twelve.
                return base.IsDirty 
                    || _currentEval.IsDirty
                    || _currentQuestion.IsDirty
                    || _evalMatrix.IsDirty
                    || _scaleInEdition.IsDirty
                    || _criteriaDescriptor.IsDirty
                    || _criteriaWeightPercentage.IsDirty
                    || _evaluationMatrixTotalValueTypes.IsDirty
                    || _boundaryDefinitionTypesOriginal.IsDirty
                    || _boundaryDefinitionTypes.IsDirty
                    || _scoreDefinitionTypes.IsDirty
                    || _filteredScoreDefinitionTypes.IsDirty
                    || _criteriaId.IsDirty
                ;
            }
        }

        /// <summary>
        /// Null arguments are kept as null; the getters supply Update and Default on read.
        /// </summary>
        public QuestionEvaluationConfigModelGenerated(QuestionEvaluationConfigInitActionEnum? initAction, QuestionEvaluationConfigPerspectiveEnum? initPerspective) {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;

            // The NodeId name is the literal concrete model name, and the model records itself as
            // owner.
            this.NodeId = new NodeIdentifier() { Name = "QuestionEvaluationConfigModel", Owner = this };

            // Children are added in the same order as the IsDirty terms; each property is assigned
            // before AddChildNode so the registered node and the field are the same instance.
            CurrentEval = new EvaluationSystemAssociatedQuestionModelValueNode();
            this.AddChildNode(CurrentEval);
            // Passing null hands the node no initial question; any later value has to be set on
            // this node.
            CurrentQuestion = new IQuestionModelValueNode(null);
            this.AddChildNode(CurrentQuestion);
            EvalMatrix = new EvaluationMatrixModelValueNode();
            this.AddChildNode(EvalMatrix);
            ScaleInEdition = new RelativeEvaluationScaleModelValueNode();
            this.AddChildNode(ScaleInEdition);
            CriteriaDescriptor = new StringValueNode();
            this.AddChildNode(CriteriaDescriptor);
            CriteriaWeightPercentage = new DecimalValueNode();
            this.AddChildNode(CriteriaWeightPercentage);
            EvaluationMatrixTotalValueTypes = new EvaluationMatrixTotalValueTypeValueNodeCollection();
            this.AddChildNode(EvaluationMatrixTotalValueTypes);
            BoundaryDefinitionTypesOriginal = new BoundaryDefinitionTypeValueNodeCollection();
            this.AddChildNode(BoundaryDefinitionTypesOriginal);
            BoundaryDefinitionTypes = new BoundaryDefinitionTypeValueNodeCollection();
            this.AddChildNode(BoundaryDefinitionTypes);
            ScoreDefinitionTypes = new ScoreDefinitionTypeValueNodeCollection();
            this.AddChildNode(ScoreDefinitionTypes);
            FilteredScoreDefinitionTypes = new ScoreDefinitionTypeValueNodeCollection();
            this.AddChildNode(FilteredScoreDefinitionTypes);
            CriteriaId = new Int64ValueNode();
            this.AddChildNode(CriteriaId);

            // Installed last, after all children exist.
            this.Validator = new QuestionEvaluationConfigModelValidator();
        }
	}

    [Serializable]
	public abstract class QuestionEvaluationConfigModelValidatorGenerated : NodeValidator<QuestionEvaluationConfigModel>
	{
        /// <summary>
        /// Accepts every node; retVal is never set false, so the weight, descriptor and collections
        /// are not checked here.
        /// </summary>
        protected override bool OnValidate(QuestionEvaluationConfigModel node)
        {
            bool retVal = true;
            return retVal;
        }
    }
    
    [Serializable]
	public abstract class QuestionEvaluationConfigModelValueNodeGenerated : MVCModelValueNodeBase<QuestionEvaluationConfigModel>
	{
        public QuestionEvaluationConfigModelValueNodeGenerated()
		{}

		/// <summary>
		/// Passes the model to the base as the wrapped value.
		/// </summary>
		public QuestionEvaluationConfigModelValueNodeGenerated(QuestionEvaluationConfigModel value) : base(value)
		{}
    }

    /// <summary>
    /// Empty abstract layers; typed behaviour comes from NodeBase and
    /// MVCModelValueNodeCollectionBase.
    /// </summary>
    [Serializable]
    public abstract class QuestionEvaluationConfigModelCollectionGenerated : NodeBase<QuestionEvaluationConfigModel>
	{  }

    [Serializable]
    public abstract class QuestionEvaluationConfigModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<QuestionEvaluationConfigModelValueNode, QuestionEvaluationConfigModel>
    { }
}
