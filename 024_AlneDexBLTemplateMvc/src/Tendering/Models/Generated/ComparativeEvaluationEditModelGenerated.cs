/*
 * Defines the abstract, serializable edit model for a comparative evaluation screen as a tree of
 * value nodes. The constructor records the requested init action and perspective, names the root
 * node, then creates and attaches one child node per property before assigning a validator.
 * IsDirty reports a change when the base model or any of those child nodes is dirty.
 * FillRequiredModelAttributes marks three fields of the current evaluation as required, but only
 * when that evaluation holds a value. Subclasses supply the remaining behaviour and may swap child
 * nodes through the protected setters.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary;

using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	/// Abstract, so only subclasses are instantiated; every constructor path runs the base
	/// constructor below, which builds the full child tree. The attribute marks instances for
	/// runtime serializers that honour it, which then include every instance field: the nullable
	/// enum backing fields, the child nodes, the step manager and the list of screen codes.
	/// </summary>
	[Serializable]
	public abstract class ComparativeEvaluationEditModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		/// <summary>
		/// Null means no init action was chosen. The getter resolves null lazily rather than the
		/// constructor doing it, so a null passed to the constructor is kept until the first read.
		/// </summary>
		private ComparativeEvaluationEditInitActionEnum? _initAction = null;
		/// <summary>
		/// Reading has a side effect. For example, construct with null, read once and get Update;
		/// the field now holds Update, so later reads return it without testing again.
		/// </summary>
		public ComparativeEvaluationEditInitActionEnum InitAction
		{
			get
			{
				if (!_initAction.HasValue)
				{
					// The default is stored, not just returned. This differs from
					// CurrentPerspective, which leaves its field null.
					_initAction = ComparativeEvaluationEditInitActionEnum.Update;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		/// <summary>
		/// Null means no perspective was chosen. Unlike InitAction, the getter never writes back,
		/// so the field stays null until the setter or the constructor supplies a value.
		/// </summary>
		private ComparativeEvaluationEditPerspectiveEnum? _enumCurrentPerspective = null;
		public ComparativeEvaluationEditPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					// Returned without being stored. Every read of an unset perspective therefore
					// yields Default, and a later assignment still takes effect from its next
					// read.
					return ComparativeEvaluationEditPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		
		private List<string> availableScreenCodes;

		/// <summary>
		/// Each child-node property from here on follows the same shape: a private field, a public
		/// virtual getter and a protected setter. The setter only stores the field and does not
		/// call AddChildNode; the constructor pairs every assignment with that call. A subclass
		/// that swaps a node must therefore handle attaching it itself.
		/// </summary>
		private StepMetaDataModelValueNode _currentStep;
		public virtual StepMetaDataModelValueNode CurrentStep
		{
			get
			{
				return this._currentStep;
			}
			protected set
			{
				this._currentStep = value;                
			}
		}
		/// <summary>
		/// Single node rather than a collection. FillRequiredModelAttributes reads its HasValue and
		/// Value to decide which inner fields become required.
		/// </summary>
		private ComparativeEvaluationModelValueNode _currentEvaluation;
		public virtual ComparativeEvaluationModelValueNode CurrentEvaluation
		{
			get
			{
				return this._currentEvaluation;
			}
			protected set
			{
				this._currentEvaluation = value;                
			}
		}
		/// <summary>
		/// Collection node of helper items. IsDirty casts it as NodeBase over NodeBase of the
		/// element type rather than over INode, like the other collection fields.
		/// </summary>
		private ComparativeEvaluationItemHelperModelValueNodeCollectionValueNode _suppliersOptions;
		public virtual ComparativeEvaluationItemHelperModelValueNodeCollectionValueNode SuppliersOptions
		{
			get
			{
				return this._suppliersOptions;
			}
			protected set
			{
				this._suppliersOptions = value;                
			}
		}
		/// <summary>
		/// Same node type as SuppliersOptions. The constructor creates a separate instance for
		/// each, so changes to one never appear in the other, and each is tested on its own in
		/// IsDirty.
		/// </summary>
		private ComparativeEvaluationItemHelperModelValueNodeCollectionValueNode _suppliersOptionsFiltered;
		public virtual ComparativeEvaluationItemHelperModelValueNodeCollectionValueNode SuppliersOptionsFiltered
		{
			get
			{
				return this._suppliersOptionsFiltered;
			}
			protected set
			{
				this._suppliersOptionsFiltered = value;                
			}
		}
		/// <summary>
		/// Collection node of lots. Like the other collection properties, it starts as an empty new
		/// instance from the constructor rather than null.
		/// </summary>
		private LotModelValueNodeCollectionValueNode _lots;
		public virtual LotModelValueNodeCollectionValueNode Lots
		{
			get
			{
				return this._lots;
			}
			protected set
			{
				this._lots = value;                
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _supplierBusinessCardName;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SupplierBusinessCardName
		{
			get
			{
				return this._supplierBusinessCardName;
			}
			protected set
			{
				this._supplierBusinessCardName = value;                
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _showSupplierOptions;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ShowSupplierOptions
		{
			get
			{
				return this._showSupplierOptions;
			}
			protected set
			{
				this._showSupplierOptions = value;                
			}
		}
		/// <summary>
		/// 64-bit integer value node. It is a node wrapping the number, so its dirtiness is tracked
		/// along with the rest of the tree.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _evaluationConfigId;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EvaluationConfigId
		{
			get
			{
				return this._evaluationConfigId;
			}
			protected set
			{
				this._evaluationConfigId = value;                
			}
		}
		/// <summary>
		/// Collection node of reply evaluations. IsDirty checks it through the collection-shaped
		/// cast.
		/// </summary>
		private ReplyEvaluationModelValueNodeCollectionValueNode _evaluations;
		public virtual ReplyEvaluationModelValueNodeCollectionValueNode Evaluations
		{
			get
			{
				return this._evaluations;
			}
			protected set
			{
				this._evaluations = value;                
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _showGraphs;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ShowGraphs
		{
			get
			{
				return this._showGraphs;
			}
			protected set
			{
				this._showGraphs = value;                
			}
		}
		/// <summary>
		/// Single input node created fresh by the constructor. It is distinct from the items held
		/// inside Evaluations.
		/// </summary>
		private ReplyEvaluationItemInputModelValueNode _inputInEdition;
		public virtual ReplyEvaluationItemInputModelValueNode InputInEdition
		{
			get
			{
				return this._inputInEdition;
			}
			protected set
			{
				this._inputInEdition = value;                
			}
		}
		private RelativeEvaluationScaleModelValueNode _currentScale;
		public virtual RelativeEvaluationScaleModelValueNode CurrentScale
		{
			get
			{
				return this._currentScale;
			}
			protected set
			{
				this._currentScale = value;                
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _evaluationSheetUniqueIdentifier;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EvaluationSheetUniqueIdentifier
		{
			get
			{
				return this._evaluationSheetUniqueIdentifier;
			}
			protected set
			{
				this._evaluationSheetUniqueIdentifier = value;                
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _selectLotEnabled;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SelectLotEnabled
		{
			get
			{
				return this._selectLotEnabled;
			}
			protected set
			{
				this._selectLotEnabled = value;                
			}
		}
		/// <summary>
		/// Collection type whose name does not follow the ModelValueNodeCollectionValueNode pattern
		/// of its neighbours. IsDirty still treats it as a collection, casting it to NodeBase over
		/// NodeBase of AwardItemResultValueNode.
		/// </summary>
		private AwardItemResultValueNodeCollection _qualificationItemResults;
		public virtual AwardItemResultValueNodeCollection QualificationItemResults
		{
			get
			{
				return this._qualificationItemResults;
			}
			protected set
			{
				this._qualificationItemResults = value;                
			}
		}
		/// <summary>
		/// Collection of 32-bit integer nodes. IsDirty casts it to NodeBase over NodeBase of
		/// Int32ValueNode, so each element is itself a node.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNodeCollection _rankPositions;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNodeCollection RankPositions
		{
			get
			{
				return this._rankPositions;
			}
			protected set
			{
				this._rankPositions = value;                
			}
		}
		private EvaluationConfigItemModelValueNodeCollectionValueNode _evaluationConfigItems;
		public virtual EvaluationConfigItemModelValueNodeCollectionValueNode EvaluationConfigItems
		{
			get
			{
				return this._evaluationConfigItems;
			}
			protected set
			{
				this._evaluationConfigItems = value;                
			}
		}
		/// <summary>
		/// Single value node holding the evaluation method. It is created empty in the constructor
		/// like its neighbours.
		/// </summary>
		private EvaluationConfigMethodValueNode _evaluationMethod;
		public virtual EvaluationConfigMethodValueNode EvaluationMethod
		{
			get
			{
				return this._evaluationMethod;
			}
			protected set
			{
				this._evaluationMethod = value;                
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _taskApprovalModelKey;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey
		{
			get
			{
				return this._taskApprovalModelKey;
			}
			protected set
			{
				this._taskApprovalModelKey = value;                
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _taskOwnersValidation;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode TaskOwnersValidation
		{
			get
			{
				return this._taskOwnersValidation;
			}
			protected set
			{
				this._taskOwnersValidation = value;                
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _approvalWorkflowUniqueIdentifier;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ApprovalWorkflowUniqueIdentifier
		{
			get
			{
				return this._approvalWorkflowUniqueIdentifier;
			}
			protected set
			{
				this._approvalWorkflowUniqueIdentifier = value;                
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureHookName;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureHookName
		{
			get
			{
				return this._procedureHookName;
			}
			protected set
			{
				this._procedureHookName = value;                
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _documentType;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentType
		{
			get
			{
				return this._documentType;
			}
			protected set
			{
				this._documentType = value;                
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _changeDocStatePostbackArguments;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ChangeDocStatePostbackArguments
		{
			get
			{
				return this._changeDocStatePostbackArguments;
			}
			protected set
			{
				this._changeDocStatePostbackArguments = value;                
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _callbackAction;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CallbackAction
		{
			get
			{
				return this._callbackAction;
			}
			protected set
			{
				this._callbackAction = value;                
			}
		}
		/// <summary>
		/// 64-bit integer node. Its name is used as it stands.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _pPIId;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode PPIId
		{
			get
			{
				return this._pPIId;
			}
			protected set
			{
				this._pPIId = value;                
			}
		}
		private ProcedureTeamModelValueNode _team;
		public virtual ProcedureTeamModelValueNode Team
		{
			get
			{
				return this._team;
			}
			protected set
			{
				this._team = value;                
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _currencyCode;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CurrencyCode
		{
			get
			{
				return this._currencyCode;
			}
			protected set
			{
				this._currencyCode = value;                
			}
		}
		/// <summary>
		/// 16-bit integer value node. Its value range is that of a short, unlike the 64-bit
		/// identifier nodes above.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode _totalsDecimalPlaces;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode TotalsDecimalPlaces
		{
			get
			{
				return this._totalsDecimalPlaces;
			}
			protected set
			{
				this._totalsDecimalPlaces = value;                
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasAssessmentInProcedureInbox;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasAssessmentInProcedureInbox
		{
			get
			{
				return this._hasAssessmentInProcedureInbox;
			}
			protected set
			{
				this._hasAssessmentInProcedureInbox = value;                
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isDynamicEvaluation;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsDynamicEvaluation
		{
			get
			{
				return this._isDynamicEvaluation;
			}
			protected set
			{
				this._isDynamicEvaluation = value;                
			}
		}
		/// <summary>
		/// Short-circuit OR, evaluated left to right: base first, then the child fields in the
		/// order the constructor attaches them. For example, if the base and all nodes before
		/// _showGraphs are clean but _showGraphs is dirty, evaluation stops there and returns true.
		/// The getter reads the backing fields, not the virtual properties, so an override of a
		/// property getter does not change this result. A new child node is counted only if a term
		/// for it is added here.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Each cast selects the NodeBase type that exposes IsDirty for that node's kind:
				// NodeBase over INode for scalar and single nodes, and NodeBase over NodeBase of
				// the element type for collections. Two of the fields tested last are declared
				// below this property, which C# allows because field order does not affect use
				// inside members.
				return
					base.IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_currentStep).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_currentEvaluation).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ComparativeEvaluationItemHelperModelValueNode>>)_suppliersOptions).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ComparativeEvaluationItemHelperModelValueNode>>)_suppliersOptionsFiltered).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LotModelValueNode>>)_lots).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_supplierBusinessCardName).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_showSupplierOptions).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_evaluationConfigId).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReplyEvaluationModelValueNode>>)_evaluations).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_showGraphs).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_inputInEdition).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_currentScale).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_evaluationSheetUniqueIdentifier).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_selectLotEnabled).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AwardItemResultValueNode>>)_qualificationItemResults).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Int32ValueNode>>)_rankPositions).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EvaluationConfigItemModelValueNode>>)_evaluationConfigItems).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_evaluationMethod).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_taskApprovalModelKey).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_taskOwnersValidation).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_approvalWorkflowUniqueIdentifier).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_procedureHookName).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_documentType).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_changeDocStatePostbackArguments).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_callbackAction).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_pPIId).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_team).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_currencyCode).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_totalsDecimalPlaces).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_hasAssessmentInProcedureInbox).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_isDynamicEvaluation).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_comparativeEvaluationTreeViewModelKey).IsDirty ||
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)_changeReplyAssessmentModelKey).IsDirty;
			}

		}
		/// <summary>
		/// Not a child node. The constructor does not create it, so it is null until assigned, it
		/// is not counted by IsDirty, and unlike the other properties its setter is public.
		/// </summary>
		private MVCStepManager _stepManager;
		public virtual MVCStepManager StepManager
		{
			get
			{
				return this._stepManager;
			}
			set
			{
				this._stepManager = value;
			}
		}
		/// <summary>
		/// Declared after IsDirty but still included there as its second-to-last term. The
		/// constructor attaches it after IsDynamicEvaluation.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _comparativeEvaluationTreeViewModelKey;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ComparativeEvaluationTreeViewModelKey
		{
			get
			{
				return this._comparativeEvaluationTreeViewModelKey;
			}
			protected set
			{
				this._comparativeEvaluationTreeViewModelKey = value;                
			}
		}
		/// <summary>
		/// Last child node both attached by the constructor and tested by IsDirty.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _changeReplyAssessmentModelKey;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ChangeReplyAssessmentModelKey
		{
			get
			{
				return this._changeReplyAssessmentModelKey;
			}
			protected set
			{
				this._changeReplyAssessmentModelKey = value;                
			}
		}
		/// <summary>
		/// Both arguments are nullable and are stored exactly as given. A null init action later
		/// reads as Update and is then stored, while a null perspective reads as Default each time
		/// without being stored.
		/// </summary>
		public ComparativeEvaluationEditModelGenerated(ComparativeEvaluationEditInitActionEnum? initAction,ComparativeEvaluationEditPerspectiveEnum? initPerspective)
		{
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;

			// The root identifier carries a fixed name and points back to this instance as its
			// owner. It is assigned to NodeId before any child node is attached.
			Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier();
			nodeId.Name = "ComparativeEvaluationEditModel";
			nodeId.Owner = this;			
			this.NodeId = nodeId;
			// From here, each property receives a new empty node and is immediately registered
			// with AddChildNode. The order of these pairs matches the order of the terms in
			// IsDirty, so the two lists can be compared line by line when adding a node.
			this.CurrentStep = new StepMetaDataModelValueNode();
			this.AddChildNode(this.CurrentStep);
			this.CurrentEvaluation = new ComparativeEvaluationModelValueNode();
			this.AddChildNode(this.CurrentEvaluation);
			this.SuppliersOptions = new ComparativeEvaluationItemHelperModelValueNodeCollectionValueNode();
			this.AddChildNode(this.SuppliersOptions);
			// A second, independent instance of the supplier-options collection type. It must not
			// reuse the SuppliersOptions node, so the two collections keep separate contents and
			// dirty flags.
			this.SuppliersOptionsFiltered = new ComparativeEvaluationItemHelperModelValueNodeCollectionValueNode();
			this.AddChildNode(this.SuppliersOptionsFiltered);
			this.Lots = new LotModelValueNodeCollectionValueNode();
			this.AddChildNode(this.Lots);
			this.SupplierBusinessCardName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.SupplierBusinessCardName);
			this.ShowSupplierOptions = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.ShowSupplierOptions);
			this.EvaluationConfigId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.EvaluationConfigId);
			this.Evaluations = new ReplyEvaluationModelValueNodeCollectionValueNode();
			this.AddChildNode(this.Evaluations);
			this.ShowGraphs = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.ShowGraphs);
			this.InputInEdition = new ReplyEvaluationItemInputModelValueNode();
			this.AddChildNode(this.InputInEdition);
			this.CurrentScale = new RelativeEvaluationScaleModelValueNode();
			this.AddChildNode(this.CurrentScale);
			this.EvaluationSheetUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.EvaluationSheetUniqueIdentifier);
			this.SelectLotEnabled = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.SelectLotEnabled);
			// Collection types are created empty here as well. Callers can therefore add to them
			// without a null check after construction.
			this.QualificationItemResults = new AwardItemResultValueNodeCollection();
			this.AddChildNode(this.QualificationItemResults);
			this.RankPositions = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNodeCollection();
			this.AddChildNode(this.RankPositions);
			this.EvaluationConfigItems = new EvaluationConfigItemModelValueNodeCollectionValueNode();
			this.AddChildNode(this.EvaluationConfigItems);
			this.EvaluationMethod = new EvaluationConfigMethodValueNode();
			this.AddChildNode(this.EvaluationMethod);
			this.TaskApprovalModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.TaskApprovalModelKey);
			this.TaskOwnersValidation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.TaskOwnersValidation);
			this.ApprovalWorkflowUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.ApprovalWorkflowUniqueIdentifier);
			this.ProcedureHookName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.ProcedureHookName);
			this.DocumentType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.DocumentType);
			this.ChangeDocStatePostbackArguments = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.ChangeDocStatePostbackArguments);
			this.CallbackAction = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.CallbackAction);
			this.PPIId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.PPIId);
			this.Team = new ProcedureTeamModelValueNode();
			this.AddChildNode(this.Team);
			this.CurrencyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.CurrencyCode);
			this.TotalsDecimalPlaces = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode();
			this.AddChildNode(this.TotalsDecimalPlaces);
			this.HasAssessmentInProcedureInbox = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.HasAssessmentInProcedureInbox);
			this.IsDynamicEvaluation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.IsDynamicEvaluation);
			// The two key nodes declared after IsDirty are attached last. They close the same
			// order that IsDirty follows.
			this.ComparativeEvaluationTreeViewModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.ComparativeEvaluationTreeViewModelKey);
			this.ChangeReplyAssessmentModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.ChangeReplyAssessmentModelKey);

			// Assigned only after every child node exists. The validator is constructed with no
			// arguments and is not given any reference to the nodes here.
			this.Validator = new ComparativeEvaluationEditModelValidator();

		}

		/// <summary>
		/// Runs only against the value held when it is called. If CurrentEvaluation has no value,
		/// nothing is changed and no error is raised. If it has one, Name, Reference and
		/// EvaluationConfigItemId on that value are each given a required attribute. A value
		/// assigned afterwards is not marked until this method runs again.
		/// </summary>
		public override void FillRequiredModelAttributes()
		{
			if(this.CurrentEvaluation.HasValue)
			{
				// The attribute is a delegate wrapper around a lambda that always returns true, so
				// the field reads as required whenever the attribute is evaluated. Running the
				// method twice simply replaces the wrapper with an equivalent one.
				this.CurrentEvaluation.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => {return true;});
			}
			// HasValue is tested again before each assignment. Each mark is guarded on its own,
			// but with one value present all three are applied together in this call.
			if(this.CurrentEvaluation.HasValue)
			{
				this.CurrentEvaluation.Value.Reference.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => {return true;});
			}
			// Third and last required field. Together with the two above, it is the full set this
			// method marks; other fields of the evaluation keep whatever required attribute they
			// already had.
			if(this.CurrentEvaluation.HasValue)
			{
				this.CurrentEvaluation.Value.EvaluationConfigItemId.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => {return true;});
			}
			
		}

	}
	

}
