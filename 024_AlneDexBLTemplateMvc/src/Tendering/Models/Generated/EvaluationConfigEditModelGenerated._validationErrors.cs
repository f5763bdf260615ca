/*
 * Generated base of the evaluation configuration edit model, a tree node whose constructor creates
 * and registers ten child value nodes and then attaches the edit validator. The children are the
 * current evaluation, its items, reference-data lists, questions, the item types to create and the
 * item in edition. IsDirty ORs the base flag with each of those children, so the constructor and
 * IsDirty must list the same nodes. Three long-keyed dictionaries hold plain data outside the node
 * tree. The init action and perspective fall back to View and Default when they are not supplied.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.TreeModel.Framework;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.CommonBusiness.Model.ReferenceData.Core;
using System.Web.Routing;

using AlneDex.Services.Common.Procurement.AllocationCriteria.Contracts;
using AlneDex.Services.Marketplace.Procurement.AllocationCriteria.Contracts;
using AlneDex.Services.Community.Schedule.Contracts;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{	
	[Serializable]
	public abstract class EvaluationConfigEditModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{
		private System.Collections.Generic.List<System.String> _validationErrors = new System.Collections.Generic.List<System.String>();
		private System.Collections.Generic.List<System.String> _validationWarnings = new System.Collections.Generic.List<System.String>();
		private System.Nullable<EvaluationConfigEditInitActionEnum> _initAction;
		public virtual EvaluationConfigEditInitActionEnum InitAction
		{
			get
			{
				// A null action is replaced by View and written back to the field. For example,
				// after constructing with null, the first read stores View and every later read
				// returns that stored value. The perspective behaves differently: it is defaulted
				// on each read and never stored.
				if (!_initAction.HasValue) { _initAction = EvaluationConfigEditInitActionEnum.View; }
				return _initAction.Value;
			}
			set
			{
				this._initAction = value;
			}
		}

		private AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigEditModelValueNode _currentEval;
		/// <summary>
		/// The setter is protected and only replaces the field. It does not call AddChildNode, so
		/// swapping the node outside the constructor's set-then-register pair leaves the new node
		/// unregistered.
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigEditModelValueNode CurrentEval
		{
			get { return _currentEval; }
			protected set { _currentEval = value; }
		}
		private AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNodeCollectionValueNode _evaluationItems;
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNodeCollectionValueNode EvaluationItems
		{
			get { return _evaluationItems; }
			protected set { _evaluationItems = value; }
		}
		private Fenlalio.ReferenceData.Mvc.Models.EnumRefDataModelValueNodeCollectionValueNode _DeliveryPeriodEnumRefDataModelValueNodeCollectionValueNode;
		public virtual Fenlalio.ReferenceData.Mvc.Models.EnumRefDataModelValueNodeCollectionValueNode DeliveryPeriodEnumRefDataModelValueNodeCollectionValueNode
		{
			get { return _DeliveryPeriodEnumRefDataModelValueNodeCollectionValueNode; }
			protected set { _DeliveryPeriodEnumRefDataModelValueNodeCollectionValueNode = value; }
		}
		private Fenlalio.ReferenceData.Mvc.Models.EnumRefDataModelValueNodeCollectionValueNode _TransportationMethodEnumRefDataModelValueNodeCollectionValueNode;
		public virtual Fenlalio.ReferenceData.Mvc.Models.EnumRefDataModelValueNodeCollectionValueNode TransportationMethodEnumRefDataModelValueNodeCollectionValueNode
		{
			get { return _TransportationMethodEnumRefDataModelValueNodeCollectionValueNode; }
			protected set { _TransportationMethodEnumRefDataModelValueNodeCollectionValueNode = value; }
		}
		private Fenlalio.ReferenceData.Mvc.Models.EnumRefDataModelValueNodeCollectionValueNode _salesConditionsCollectionValueNode;
		public virtual Fenlalio.ReferenceData.Mvc.Models.EnumRefDataModelValueNodeCollectionValueNode SalesConditionsCollectionValueNode
		{
			get { return _salesConditionsCollectionValueNode; }
			protected set { _salesConditionsCollectionValueNode = value; }
		}
		private Fenlalio.ReferenceData.Mvc.Models.CountryRefDataModelValueNodeCollectionValueNode _origins;
		public virtual Fenlalio.ReferenceData.Mvc.Models.CountryRefDataModelValueNodeCollectionValueNode Origins
		{
			get { return _origins; }
			protected set { _origins = value; }
		}
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNodeCollectionValueNode _questionsList;
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNodeCollectionValueNode QuestionsList
		{
			get { return _questionsList; }
			protected set { _questionsList = value; }
		}
		private System.Collections.Generic.Dictionary<long, string> _dictionaryVariablesValues;
		/// <summary>
		/// No initializer and not a tree node: it stays null until assigned and never contributes
		/// to IsDirty. The data view model carries the same three dictionaries.
		/// </summary>
		public System.Collections.Generic.Dictionary<long, string> DictionaryVariablesValues
		{
			get { return _dictionaryVariablesValues; }
			set { _dictionaryVariablesValues = value; }
		}

		private System.Collections.Generic.Dictionary<long, string> _dictionaryCriteriaDescriptions;
		public System.Collections.Generic.Dictionary<long, string> DictionaryCriteriaDescriptions
		{
			get { return _dictionaryCriteriaDescriptions; }
			set { _dictionaryCriteriaDescriptions = value; }
		}

		private System.Collections.Generic.Dictionary<long, System.Decimal?> _dictionaryCriteriaWeights;
		/// <summary>
		/// Values are nullable, so a key can be present with no weight; callers need to check for
		/// null as well as for the key.
		/// </summary>
		public System.Collections.Generic.Dictionary<long, System.Decimal?> DictionaryCriteriaWeights
		{
			get { return _dictionaryCriteriaWeights; }
			set { _dictionaryCriteriaWeights = value; }
		}

		private AlneDex.ProcurementProcedureProfile.Metamodel.RefEvaluationConfigItemTypeModelValueNodeCollectionValueNode _evaluationItemTypesToCreateCollection;
		public virtual AlneDex.ProcurementProcedureProfile.Metamodel.RefEvaluationConfigItemTypeModelValueNodeCollectionValueNode EvaluationItemTypesToCreateCollection
		{
			get { return _evaluationItemTypesToCreateCollection; }
			protected set { _evaluationItemTypesToCreateCollection = value; }
		}
		private AlneDex.ProcurementProcedureProfile.Metamodel.RefEvaluationConfigItemTypeModelValueNodeCollectionValueNode _evaluationItemTypes_V2ToCreateCollection;
		/// <summary>
		/// It has the same element type as EvaluationItemTypesToCreateCollection but is a separate
		/// child node, so the two lists are filled and tracked independently.
		/// </summary>
		public virtual AlneDex.ProcurementProcedureProfile.Metamodel.RefEvaluationConfigItemTypeModelValueNodeCollectionValueNode EvaluationItemTypes_V2ToCreateCollection
		{
			get { return _evaluationItemTypes_V2ToCreateCollection; }
			protected set { _evaluationItemTypes_V2ToCreateCollection = value; }
		}
		private AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode _evalItemInEdition;
		/// <summary>
		/// This is the only child-node property with a public setter. Assigning it does not call
		/// AddChildNode. Assigning null makes IsDirty throw whenever evaluation reaches this term.
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode EvalItemInEdition
		{
			get { return _evalItemInEdition; }
			set { _evalItemInEdition = value; }
		}
		public virtual EvaluationConfigEditPerspectiveEnum CurrentPerspective
		{
			get
			{
				// Unlike InitAction, the default is returned without being stored, so the field
				// stays null until it is set.
				if (!_enumCurrentPerspective.HasValue)
				{
					return EvaluationConfigEditPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				this._enumCurrentPerspective = value;
			}
		}

		private System.Collections.Generic.Dictionary<long, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigEditModelValueNode> _dictionaryEvaluationConfigEditModelById;
		/// <summary>
		/// Also outside the node tree: it is null until assigned and is not considered by IsDirty.
		/// </summary>
		public System.Collections.Generic.Dictionary<long, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigEditModelValueNode> DictionaryEvaluationConfigEditModelById
		{
			get { return _dictionaryEvaluationConfigEditModelById; }
			set { _dictionaryEvaluationConfigEditModelById = value; }
		}

		public override System.Boolean IsDirty
		{
			get
			{
				// return any property that is NodeBase<> based 
				return base.IsDirty || CurrentEval.IsDirty || EvaluationItems.IsDirty || DeliveryPeriodEnumRefDataModelValueNodeCollectionValueNode.IsDirty || TransportationMethodEnumRefDataModelValueNodeCollectionValueNode.IsDirty || SalesConditionsCollectionValueNode.IsDirty || Origins.IsDirty || QuestionsList.IsDirty || EvaluationItemTypesToCreateCollection.IsDirty || EvaluationItemTypes_V2ToCreateCollection.IsDirty || EvalItemInEdition.IsDirty;
			}
		}

		/// <summary>
		/// Field initializers run before the constructor body, so this null is always overwritten
		/// by the initPerspective argument.
		/// </summary>
		private System.Nullable<EvaluationConfigEditPerspectiveEnum> _enumCurrentPerspective = null;
		/// <summary>
		/// Initializes a new instance of the <see cref="EvaluationConfigEditModel" /> class.
		/// </summary>
		public EvaluationConfigEditModelGenerated(EvaluationConfigEditInitActionEnum? initAction, EvaluationConfigEditPerspectiveEnum? initPerspective)
		{
			// Both nullable inputs are stored exactly as given; null is turned into a default only
			// inside the getters.
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;

			// The node name is the fixed string of the concrete model, not the name of this
			// abstract base.
			this.NodeId = new NodeIdentifier() { Name = "EvaluationConfigEditModel", Owner = this };
			// Each child is assigned through its protected setter and then registered with
			// AddChildNode. A new child needs both steps plus a matching term in IsDirty.
			CurrentEval = new AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigEditModelValueNode();
			this.AddChildNode(CurrentEval);
			EvaluationItems = new AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNodeCollectionValueNode();
			this.AddChildNode(EvaluationItems);
			DeliveryPeriodEnumRefDataModelValueNodeCollectionValueNode = new Fenlalio.ReferenceData.Mvc.Models.EnumRefDataModelValueNodeCollectionValueNode();
			this.AddChildNode(DeliveryPeriodEnumRefDataModelValueNodeCollectionValueNode);
			TransportationMethodEnumRefDataModelValueNodeCollectionValueNode = new Fenlalio.ReferenceData.Mvc.Models.EnumRefDataModelValueNodeCollectionValueNode();
			this.AddChildNode(TransportationMethodEnumRefDataModelValueNodeCollectionValueNode);
			SalesConditionsCollectionValueNode = new Fenlalio.ReferenceData.Mvc.Models.EnumRefDataModelValueNodeCollectionValueNode();
			this.AddChildNode(SalesConditionsCollectionValueNode);
			Origins = new Fenlalio.ReferenceData.Mvc.Models.CountryRefDataModelValueNodeCollectionValueNode();
			this.AddChildNode(Origins);
			QuestionsList = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNodeCollectionValueNode();
			this.AddChildNode(QuestionsList);
			EvaluationItemTypesToCreateCollection = new AlneDex.ProcurementProcedureProfile.Metamodel.RefEvaluationConfigItemTypeModelValueNodeCollectionValueNode();
			this.AddChildNode(EvaluationItemTypesToCreateCollection);
			EvaluationItemTypes_V2ToCreateCollection = new AlneDex.ProcurementProcedureProfile.Metamodel.RefEvaluationConfigItemTypeModelValueNodeCollectionValueNode();
			this.AddChildNode(EvaluationItemTypes_V2ToCreateCollection);
			EvalItemInEdition = new AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode();
			this.AddChildNode(EvalItemInEdition);
			// Uses the concrete validator subclass, which adds nothing to the generated
			// OnValidate.
			this.Validator = new EvaluationConfigEditModelValidator();

		}

	}
	
	[Serializable]
	public abstract class EvaluationConfigEditModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<EvaluationConfigEditModel>
	{
		protected override bool OnValidate(EvaluationConfigEditModel node)
		{
			// Performs no checks and returns true for any node, including one whose children are
			// dirty.
			bool valid = true;
			return valid;
		}
	}
	
	[Serializable]
	public abstract class EvaluationConfigEditModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<EvaluationConfigEditModel>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="EvaluationConfigEditModelValueNode" /> class.
		/// </summary>
		public EvaluationConfigEditModelValueNodeGenerated() : base () { }
		/// <summary>
		/// Passes the edit model to the base as this node's value; the parameterless overload
		/// leaves the value to the base.
		/// </summary>
		public EvaluationConfigEditModelValueNodeGenerated(EvaluationConfigEditModel value): base(value) { }

	}

	
	/// <summary>
	/// A generic node over the edit model with no members of its own.
	/// </summary>
	[Serializable]
	public abstract class EvaluationConfigEditModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EvaluationConfigEditModel>
	{
	}
	
	/// <summary>
	/// A typed collection of edit-model value nodes; all of its behaviour comes from the generic
	/// base.
	/// </summary>
	[Serializable]
	public abstract class EvaluationConfigEditModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<EvaluationConfigEditModelValueNode, EvaluationConfigEditModel>
	{
	}
}
