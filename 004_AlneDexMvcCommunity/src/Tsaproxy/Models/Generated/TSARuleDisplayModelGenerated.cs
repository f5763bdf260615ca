/*
 * Defines the abstract base for the TSA rule display model, a tree node holding one child value
 * node for each context item (portal, market, catalog, company, event, provider, rule), plus a
 * rule parameter, a default flag and a default provider. The constructor stores the requested init
 * action and perspective, names the node, then creates each child and registers it with
 * AddChildNode before assigning the validator. IsDirty folds the base flag together with every
 * child's flag, so a change in any child marks the whole model dirty. Abstract bases for the
 * validator, a value-node wrapper, a collection node and a collection of value nodes follow, each
 * derived by TSARuleDisplayModel and its companion classes.
 */
using System;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Formatting;
using Fenlalio.CommonLibrary.MvcLib.GlobalizationUtils;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Lookups;
using Fenlalio.CommonLibrary.MvcLib.Models.MasterData;
using Fenlalio.CommonLibrary.MvcLib.Models.CustomList;
using Fenlalio.CommonLibrary.MvcLib.ModuleHelpers;
using Fenlalio.CommonLibrary.MvcLib.Parsing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Views.CustomList;
using Fenlalio.CommonLibrary.MvcLib.Views.ModuleBehavior;
using Fenlalio.CommonLibrary.MvcLib.Views.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Companies;
namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
/// <summary>
/// Marked Serializable so the whole node graph can go through the standard .NET serialisers, which
/// requires every field type held here to be serialisable too.
/// </summary>
[Serializable]
public abstract class TSARuleDisplayModelGenerated: MVCInstanceModelBase
{

	#region Properties


		/// <summary>
		/// When no action was supplied, the first read writes Index into the backing field, so the
		/// default sticks: after that read _initAction.HasValue is true even though the constructor
		/// received null.
		/// </summary>
		public TSARuleDisplayInitActionEnum InitAction
		{
			get
			{
				if (!_initAction.HasValue)
				{
					_initAction = TSARuleDisplayInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set { _initAction = value; }
		}
		/// <summary>
		/// Unlike InitAction, a missing perspective is never stored: the getter returns Default on
		/// each read and the backing field stays null until a value is set.
		/// </summary>
		public TSARuleDisplayPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					return TSARuleDisplayPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		/// <summary>
		/// The constructor pairs each child assignment with AddChildNode; assigning a new node
		/// through one of these protected setters alone does not register it as a child in this
		/// code.
		/// </summary>
		public virtual AlneDex.Mvc.Community.Administration.Models.PortalModelValueNode CurrentPortal
		{
			get { return _currentPortal; }
			protected set { _currentPortal = value; }
		}
		public virtual AlneDex.Mvc.Community.Administration.Models.MarketModelValueNode CurrentMarket
		{
			get { return _currentMarket; }
			protected set { _currentMarket = value; }
		}
		public virtual AlneDex.Mvc.Community.Tendering.Models.PPCatalogModelValueNode CurrentPPCatalog
		{
			get { return _currentPPCatalog; }
			protected set { _currentPPCatalog = value; }
		}
		public virtual AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode CurrentCompany
		{
			get { return _currentCompany; }
			protected set { _currentCompany = value; }
		}
		public virtual TSAEventModelValueNode CurrentTSAEvent
		{
			get { return _currentTSAEvent; }
			protected set { _currentTSAEvent = value; }
		}
		public virtual TSAProviderModelValueNode CurrentTSAProvider
		{
			get { return _currentTSAProvider; }
			protected set { _currentTSAProvider = value; }
		}
		public virtual TSARuleModelValueNode CurrentTSARule
		{
			get { return _currentTSARule; }
			protected set { _currentTSARule = value; }
		}
		public virtual TSARuleParameterModelValueNode RuleParameter
		{
			get { return _ruleParameter; }
			protected set { _ruleParameter = value; }
		}
		public virtual BooleanValueNode UseDefault
		{
			get { return _useDefault; }
			protected set { _useDefault = value; }
		}
		/// <summary>
		/// A second provider node of the same type as CurrentTSAProvider; the constructor creates
		/// the two as separate instances.
		/// </summary>
		public virtual TSAProviderModelValueNode DefualtProvider
		{
			get { return _defualtProvider; }
			protected set { _defualtProvider = value; }
		}
		/// <summary>
		/// Short-circuits on the first dirty flag, checking the base, then the children in
		/// declaration order. Each field is dereferenced directly, so this relies on all ten having
		/// been filled by the constructor; a child set to null through a protected setter makes the
		/// getter throw NullReferenceException.
		/// </summary>
		public override bool IsDirty {
			get {
				return base.IsDirty
				|| _currentPortal.IsDirty
				|| _currentMarket.IsDirty
				|| _currentPPCatalog.IsDirty
				|| _currentCompany.IsDirty
				|| _currentTSAEvent.IsDirty
				|| _currentTSAProvider.IsDirty
				|| _currentTSARule.IsDirty
				|| _ruleParameter.IsDirty
				|| _useDefault.IsDirty
				|| _defualtProvider.IsDirty;
			}
		}

#endregion Properties

#region Fields

	/// <summary>
	/// Nullable so that "not supplied" can be told apart from every real enum value; the getters
	/// above decide what a null means.
	/// </summary>
	private TSARuleDisplayInitActionEnum? _initAction;
	private TSARuleDisplayPerspectiveEnum? _enumCurrentPerspective = null;
	private AlneDex.Mvc.Community.Administration.Models.PortalModelValueNode _currentPortal;
	private AlneDex.Mvc.Community.Administration.Models.MarketModelValueNode _currentMarket;
	private AlneDex.Mvc.Community.Tendering.Models.PPCatalogModelValueNode _currentPPCatalog;
	private AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode _currentCompany;
	private TSAEventModelValueNode _currentTSAEvent;
	private TSAProviderModelValueNode _currentTSAProvider;
	private TSARuleModelValueNode _currentTSARule;
	private TSARuleParameterModelValueNode _ruleParameter;
	private BooleanValueNode _useDefault;
	private TSAProviderModelValueNode _defualtProvider;

#endregion Fields

#region Constructors

		/// <summary>
		/// Either argument may be null, in which case the getters fall back to Index and Default.
		/// </summary>
		public TSARuleDisplayModelGenerated(TSARuleDisplayInitActionEnum? initAction, TSARuleDisplayPerspectiveEnum? initPerspective)
			: base()
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// Names this node TSARuleDisplayModel and sets its owner back to this instance.
			NodeId = new NodeIdentifier { Name = "TSARuleDisplayModel", Owner = this };
			CurrentPortal = new AlneDex.Mvc.Community.Administration.Models.PortalModelValueNode();
			AddChildNode(CurrentPortal);
			CurrentMarket = new AlneDex.Mvc.Community.Administration.Models.MarketModelValueNode();
			AddChildNode(CurrentMarket);
			CurrentPPCatalog = new AlneDex.Mvc.Community.Tendering.Models.PPCatalogModelValueNode();
			AddChildNode(CurrentPPCatalog);
			CurrentCompany = new AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode();
			AddChildNode(CurrentCompany);
			CurrentTSAEvent = new TSAEventModelValueNode();
			AddChildNode(CurrentTSAEvent);
			CurrentTSAProvider = new TSAProviderModelValueNode();
			AddChildNode(CurrentTSAProvider);
			CurrentTSARule = new TSARuleModelValueNode();
			AddChildNode(CurrentTSARule);
			RuleParameter = new TSARuleParameterModelValueNode();
			AddChildNode(RuleParameter);
			UseDefault = new BooleanValueNode();
			AddChildNode(UseDefault);
			DefualtProvider = new TSAProviderModelValueNode();
			AddChildNode(DefualtProvider);
			// The validator is attached only after every child node exists.
			Validator = new TSARuleDisplayModelValidator();
		}

#endregion Constructors


}

[Serializable]
public abstract class TSARuleDisplayModelValidatorGenerated: NodeValidator<TSARuleDisplayModel>
{

	#region Overriden methods

		/// <summary>
		/// Performs no checks: every node passes, because the result is always true whatever the
		/// model contains.
		/// </summary>
		protected override bool OnValidate(TSARuleDisplayModel node)
		{
			bool result = true;
			return result;
		}

#endregion Overriden methods

}

/// <summary>
/// Wraps a TSARuleDisplayModel as a value node; one constructor takes no model, the other hands the
/// given model to MVCModelValueNodeBase.
/// </summary>
[Serializable]
public abstract class TSARuleDisplayModelValueNodeGenerated: MVCModelValueNodeBase<TSARuleDisplayModel>
{
	public TSARuleDisplayModelValueNodeGenerated()
		: base()
	{
	}

	public TSARuleDisplayModelValueNodeGenerated(TSARuleDisplayModel value)
		: base(value)
	{
	}
}

/// <summary>
/// Abstract with a protected constructor, so only a subclass such as TSARuleDisplayModelCollection
/// can be created.
/// </summary>
[Serializable]
public abstract class TSARuleDisplayModelCollectionGenerated: NodeBase<TSARuleDisplayModel>
{
	#region Constructors
		
		protected TSARuleDisplayModelCollectionGenerated()
			: base()
		{
		}
		
#endregion Constructors
}

/// <summary>
/// Typed over both the value-node wrapper and the model, so each entry is a
/// TSARuleDisplayModelValueNode holding a TSARuleDisplayModel.
/// </summary>
[Serializable]
public abstract class TSARuleDisplayModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<TSARuleDisplayModelValueNode, TSARuleDisplayModel>
{
	#region Constructors
		
		protected TSARuleDisplayModelValueNodeCollectionValueNodeGenerated()
			: base()
		{
		}
		
#endregion Constructors
}

}
