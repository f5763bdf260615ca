/*
 * Holds the comparative evaluation grid state as a tree node: a show-graphs flag, document, lot
 * and evaluation-sheet identifiers, reply evaluations, the current evaluation and the evaluation
 * method, each in its own value node. The constructor builds and registers every child and then
 * attaches the validator, so every child field is non-null once construction finishes. IsDirty
 * combines the children's flags with the base flag, and InitAction and CurrentPerspective turn
 * null constructor arguments into View and Default. The abstract classes after the model supply
 * value node and collection bases for it.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	[Serializable]
	public abstract class ComparativeEvaluationGridModelGenerated : MVCInstanceModelBase
	{
		#region Fields

		private ComparativeEvaluationGridInitActionEnum? _initAction;
		private BooleanValueNode _showGraphs;
		private StringValueNode _docUniqueIdentifier;
		private ReplyEvaluationModelValueNodeCollectionValueNode _evaluations;
		private ComparativeEvaluationModelValueNode _currentEvaluation;
		private EvaluationConfigMethodValueNode _evaluationMethod;
		private StringValueNode _lotUniqueIdentifier;
		private StringValueNode _evaluationSheetUniqueIdentifier;

		#endregion

		#region Properties

		/// <summary>
		/// Reading this property changes state: a null field is replaced by View and kept. After
		/// construction with null, the first read returns View, and later reads return the stored
		/// value.
		/// </summary>
		public ComparativeEvaluationGridInitActionEnum InitAction
		{
		    get { if (!_initAction.HasValue) { _initAction = ComparativeEvaluationGridInitActionEnum.View; } return _initAction.Value; }
		    set { _initAction = value; }
		}

		/// <summary>
		/// Unlike InitAction, the Default fallback is not written back, so a model built with a
		/// null perspective returns Default on every read until a setter stores a value.
		/// </summary>
		public ComparativeEvaluationGridPerspectiveEnum CurrentPerspective
		{
		    get { return _enumCurrentPerspective ?? ComparativeEvaluationGridPerspectiveEnum.Default; }
		    set { _enumCurrentPerspective = value; }
		}

        public virtual BooleanValueNode ShowGraphs
		{
		    get { return _showGraphs; }
		    protected set { _showGraphs = value; }
		}

        public virtual StringValueNode DocUniqueIdentifier
		{
		    get { return _docUniqueIdentifier; }
		    protected set { _docUniqueIdentifier = value; }
		}

        public virtual ReplyEvaluationModelValueNodeCollectionValueNode Evaluations
		{
		    get { return _evaluations; }
		    protected set { _evaluations = value; }
		}

        public virtual ComparativeEvaluationModelValueNode CurrentEvaluation
		{
		    get { return _currentEvaluation; }
		    protected set { _currentEvaluation = value; }
		}

        public virtual EvaluationConfigMethodValueNode EvaluationMethod
		{
		    get { return _evaluationMethod; }
		    protected set { _evaluationMethod = value; }
		}

        public virtual StringValueNode LotUniqueIdentifier
		{
		    get { return _lotUniqueIdentifier; }
		    protected set { _lotUniqueIdentifier = value; }
		}

        public virtual StringValueNode EvaluationSheetUniqueIdentifier
		{
		    get { return _evaluationSheetUniqueIdentifier; }
		    protected set { _evaluationSheetUniqueIdentifier = value; }
		}

		/// <summary>
		/// True when the base reports a change or any of the seven child nodes does, and || stops
		/// at the first dirty one. Every field is dereferenced, so all of them must stay non-null,
		/// as the constructor ensures.
		/// </summary>
		public override bool IsDirty
		{
		    get { return base.IsDirty || _showGraphs.IsDirty  || _docUniqueIdentifier.IsDirty  || _evaluations.IsDirty  || _currentEvaluation.IsDirty  || _evaluationMethod.IsDirty  || _lotUniqueIdentifier.IsDirty  || _evaluationSheetUniqueIdentifier.IsDirty ; }
		}
        #endregion

        #region Private fields

        /// <summary>
        /// This null initializer runs before the base constructor, and the constructor body then
        /// overwrites it with initPerspective.
        /// </summary>
        private ComparativeEvaluationGridPerspectiveEnum? _enumCurrentPerspective = null;

        #endregion

		#region Construction and initialization

		/// <summary>
		/// Virtual property accessors are called here, so any override in a derived class runs
		/// before that class's own constructor body.
		/// </summary>
		public ComparativeEvaluationGridModelGenerated(
    		ComparativeEvaluationGridInitActionEnum? initAction,
    		ComparativeEvaluationGridPerspectiveEnum? initPerspective)
    		:base()
		{
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
			this.NodeId = new NodeIdentifier { Name = "ComparativeEvaluationGridModel", Owner = this };
            // Each child is assigned first because AddChildNode reads it back through the getter;
            // swapping the two lines would register null.
            ShowGraphs = new BooleanValueNode();
            AddChildNode(ShowGraphs);
            DocUniqueIdentifier = new StringValueNode();
            AddChildNode(DocUniqueIdentifier);
            Evaluations = new ReplyEvaluationModelValueNodeCollectionValueNode();
            AddChildNode(Evaluations);
            CurrentEvaluation = new ComparativeEvaluationModelValueNode();
            AddChildNode(CurrentEvaluation);
            EvaluationMethod = new EvaluationConfigMethodValueNode();
            AddChildNode(EvaluationMethod);
            LotUniqueIdentifier = new StringValueNode();
            AddChildNode(LotUniqueIdentifier);
            EvaluationSheetUniqueIdentifier = new StringValueNode();
            AddChildNode(EvaluationSheetUniqueIdentifier);
			// Set last, after every child exists; the concrete
			// ComparativeEvaluationGridModelValidator inherits an OnValidate that returns true.
			Validator = new ComparativeEvaluationGridModelValidator();
        }

        #endregion	
	}
    
    #region Value nodes and collection value nodes

    /// <summary>
    /// The value node, collection and collection value node bases below mirror the edit model's,
    /// with ComparativeEvaluationGridModel as the type argument.
    /// </summary>
    [Serializable]
    public abstract class ComparativeEvaluationGridModelValueNodeGenerated : MVCModelValueNodeBase<ComparativeEvaluationGridModel>
    {
        public ComparativeEvaluationGridModelValueNodeGenerated()
            : base()
        {
        }

        public ComparativeEvaluationGridModelValueNodeGenerated(ComparativeEvaluationGridModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public abstract class ComparativeEvaluationGridModelCollectionGenerated : NodeBase<ComparativeEvaluationGridModel>
    {
        #region Construction and initialization

        protected ComparativeEvaluationGridModelCollectionGenerated()
            : base()
        {
        }

        #endregion
    }

    [Serializable]
    public abstract class ComparativeEvaluationGridModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ComparativeEvaluationGridModelValueNode, ComparativeEvaluationGridModel>
    {
        #region Construction and initialization

        protected ComparativeEvaluationGridModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }

        #endregion
    }
    #endregion
}
