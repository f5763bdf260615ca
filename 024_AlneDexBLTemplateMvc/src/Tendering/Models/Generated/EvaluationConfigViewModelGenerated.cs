/*
 * Generated base of the evaluation configuration view model. The constructor stores the optional
 * init action and perspective, then builds five child nodes: the current evaluation, its items,
 * the current currency, lots and questions. It registers each one under this node and attaches the
 * view validator. IsDirty ORs the base flag with exactly those five children, so both places must
 * change together. The file also holds the pass-through validator, value node and collection
 * bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;
using System.Web;
using System.Web.Routing;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{	
	[Serializable]
	public abstract class EvaluationConfigViewModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		private System.Nullable<EvaluationConfigViewInitActionEnum> _initAction;
		/// <summary>
		/// This property is not virtual, unlike the edit model's InitAction, so subclasses cannot
		/// override it.
		/// </summary>
		public EvaluationConfigViewInitActionEnum InitAction
		{
			get
			{
				// Null becomes View and is written back, so after the first read the field holds
				// View; a later set replaces it.
				if (!_initAction.HasValue) { _initAction = EvaluationConfigViewInitActionEnum.View; }
				return _initAction.Value;
			}
			set
			{
				this._initAction = value;
			}
		}

		private AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigModelValueNode _currentEval;
		/// <summary>
		/// Unlike the edit model, CurrentEval here is an EvaluationConfigModelValueNode, not an
		/// edit-model value node.
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigModelValueNode CurrentEval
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
		private Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode _currentCurrency;
		/// <summary>
		/// A single currency node rather than a collection, tracked by IsDirty like the other
		/// children.
		/// </summary>
		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode CurrentCurrency
		{
			get { return _currentCurrency; }
			protected set { _currentCurrency = value; }
		}
		private AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNodeCollectionValueNode _lots;
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNodeCollectionValueNode Lots
		{
			get { return _lots; }
			protected set { _lots = value; }
		}
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNodeCollectionValueNode _questionsList;
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNodeCollectionValueNode QuestionsList
		{
			get { return _questionsList; }
			protected set { _questionsList = value; }
		}
		/// <summary>
		/// Null means no perspective was supplied; the getter then reports Default without storing
		/// it.
		/// </summary>
		private System.Nullable<EvaluationConfigViewPerspectiveEnum> _enumCurrentPerspective = null;
		public EvaluationConfigViewPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					return EvaluationConfigViewPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				this._enumCurrentPerspective = value;
			}
		}

		public override System.Boolean IsDirty
		{
			get
			{
				// return any property that is NodeBase<> based 
				return base.IsDirty || CurrentEval.IsDirty || EvaluationItems.IsDirty || CurrentCurrency.IsDirty || Lots.IsDirty || QuestionsList.IsDirty;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EvaluationConfigViewModel" /> class.
		/// </summary>
		public EvaluationConfigViewModelGenerated(EvaluationConfigViewInitActionEnum? initAction, EvaluationConfigViewPerspectiveEnum? initPerspective)
		{
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;

			// A fixed node name that matches the concrete model rather than this base.
			this.NodeId = new NodeIdentifier() { Name = "EvaluationConfigViewModel", Owner = this };
			// Each child is assigned and then registered with AddChildNode; a new child also needs
			// a term in IsDirty.
			CurrentEval = new AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigModelValueNode();
			this.AddChildNode(CurrentEval);
			EvaluationItems = new AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNodeCollectionValueNode();
			this.AddChildNode(EvaluationItems);
			CurrentCurrency = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode();
			this.AddChildNode(CurrentCurrency);
			Lots = new AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNodeCollectionValueNode();
			this.AddChildNode(Lots);
			QuestionsList = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNodeCollectionValueNode();
			this.AddChildNode(QuestionsList);
			this.Validator = new EvaluationConfigViewModelValidator();

		}

	}
	
	[Serializable]
	public abstract class EvaluationConfigViewModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<EvaluationConfigViewModel>
	{
		protected override bool OnValidate(EvaluationConfigViewModel node)
		{
			// Returns true without inspecting the node, so this validator accepts any view model.
			bool valid = true;
			return valid;
		}
	}
	
	[Serializable]
	public abstract class EvaluationConfigViewModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<EvaluationConfigViewModel>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="EvaluationConfigViewModelValueNode" /> class.
		/// </summary>
		public EvaluationConfigViewModelValueNodeGenerated() : base () { }
		/// <summary>
		/// Passes the view model to the base as this node's value.
		/// </summary>
		public EvaluationConfigViewModelValueNodeGenerated(EvaluationConfigViewModel value): base(value) { }

	}

	
	[Serializable]
	public abstract class EvaluationConfigViewModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EvaluationConfigViewModel>
	{
	}
	
	/// <summary>
	/// A typed collection of view-model value nodes; the generic base supplies all of its
	/// behaviour.
	/// </summary>
	[Serializable]
	public abstract class EvaluationConfigViewModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<EvaluationConfigViewModelValueNode, EvaluationConfigViewModel>
	{
	}
}
