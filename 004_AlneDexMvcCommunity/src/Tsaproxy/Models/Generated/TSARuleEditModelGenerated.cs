/*
 * Defines the abstract base for the TSA rule edit model, which pairs each context item (portal,
 * market, catalog, company, event, provider) with a result-set collection node listing the
 * candidates and a node for the current choice, and adds the rule being edited, a list of selected
 * Int64 values, a rule parameter, a default flag and a default provider. The constructor records
 * the init action and main perspective, names the node, creates and registers every child, then
 * attaches the validator. IsDirty reports a change if the base or any of the eighteen children is
 * dirty. FillRequiredModelAttributes marks the rule name as required once a rule value is present.
 * Abstract bases for the validator, a value-node wrapper and a collection node follow.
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
/// Serializable like the display model, so every child type held here must be serialisable as well.
/// </summary>
[Serializable]
public abstract class TSARuleEditModelGenerated: MVCInstanceModelBase
{

	#region Properties


		/// <summary>
		/// The first read with no action stores Index in the backing field, so later reads see a
		/// set value even when the constructor was given null.
		/// </summary>
		public TSARuleEditInitActionEnum InitAction
		{
			get
			{
				if (!_initAction.HasValue)
				{
					_initAction = TSARuleEditInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set { _initAction = value; }
		}
		/// <summary>
		/// A missing perspective yields Default on each read without being stored, so the field
		/// stays null until assigned.
		/// </summary>
		public TSARuleEditPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					return TSARuleEditPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		/// <summary>
		/// A separate perspective for the rule-lookup selection; the constructor never sets it, so
		/// it reads as Default until a caller assigns one.
		/// </summary>
		public TSARuleEditSelectTSARuleLookupsPerspectiveEnum CurrentPerspective_SelectTSARuleLookups
		{
			get
			{
				if (!_enumCurrentPerspective_SelectTSARuleLookups.HasValue)
				{
					return TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective_SelectTSARuleLookups.Value;
			}
			set
			{
				_enumCurrentPerspective_SelectTSARuleLookups = value;
			}
		}
		/// <summary>
		/// Each candidate collection (Portals, Markets, PPCatalogs, Companies, TSAEvents,
		/// TSAProviders) sits beside a Current node of the matching single type, keeping the lookup
		/// list and the selection as separate children.
		/// </summary>
		public virtual AlneDex.Mvc.Community.Administration.Models.PortalSearchQueryResultSetModelValueNodeCollectionValueNode Portals
		{
			get { return _portals; }
			protected set { _portals = value; }
		}
		public virtual AlneDex.Mvc.Community.Administration.Models.PortalModelValueNode CurrentPortal
		{
			get { return _currentPortal; }
			protected set { _currentPortal = value; }
		}
		public virtual AlneDex.Mvc.Community.Administration.Models.MarketSearchQueryResultSetModelValueNodeCollectionValueNode Markets
		{
			get { return _markets; }
			protected set { _markets = value; }
		}
		public virtual AlneDex.Mvc.Community.Administration.Models.MarketModelValueNode CurrentMarket
		{
			get { return _currentMarket; }
			protected set { _currentMarket = value; }
		}
		public virtual AlneDex.Mvc.Community.Tendering.Models.PPCatalogSearchQueryResultSetModelValueNodeCollectionValueNode PPCatalogs
		{
			get { return _pPCatalogs; }
			protected set { _pPCatalogs = value; }
		}
		public virtual AlneDex.Mvc.Community.Tendering.Models.PPCatalogModelValueNode CurrentPPCatalog
		{
			get { return _currentPPCatalog; }
			protected set { _currentPPCatalog = value; }
		}
		public virtual AlneDex.Mvc.Community.Companies.Models.CompanySearchQueryQueryResultSetModelValueNodeCollectionValueNode Companies
		{
			get { return _companies; }
			protected set { _companies = value; }
		}
		public virtual AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode CurrentCompany
		{
			get { return _currentCompany; }
			protected set { _currentCompany = value; }
		}
		public virtual TSAEventSearchQueryResultSetModelValueNodeCollectionValueNode TSAEvents
		{
			get { return _tSAEvents; }
			protected set { _tSAEvents = value; }
		}
		public virtual TSAEventModelValueNode CurrentTSAEvent
		{
			get { return _currentTSAEvent; }
			protected set { _currentTSAEvent = value; }
		}
		public virtual TSAProviderSearchQueryResultSetModelValueNodeCollectionValueNode TSAProviders
		{
			get { return _tSAProviders; }
			protected set { _tSAProviders = value; }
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
		/// <summary>
		/// A collection of Int64 values; like the other children it is created in the constructor
		/// and included in IsDirty.
		/// </summary>
		public virtual Int64ValueNodeCollection SelectedRP
		{
			get { return _selectedRP; }
			protected set { _selectedRP = value; }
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
		/// A second provider node, independent of CurrentTSAProvider and of the TSAProviders list.
		/// </summary>
		public virtual TSAProviderModelValueNode DefualtProvider
		{
			get { return _defualtProvider; }
			protected set { _defualtProvider = value; }
		}
		/// <summary>
		/// Short-circuits on the first dirty flag, checking the base, then the children in
		/// declaration order. Every field is dereferenced directly, so a child set to null through
		/// a protected setter makes this getter throw NullReferenceException.
		/// </summary>
		public override bool IsDirty {
			get {
				return base.IsDirty
				|| _portals.IsDirty
				|| _currentPortal.IsDirty
				|| _markets.IsDirty
				|| _currentMarket.IsDirty
				|| _pPCatalogs.IsDirty
				|| _currentPPCatalog.IsDirty
				|| _companies.IsDirty
				|| _currentCompany.IsDirty
				|| _tSAEvents.IsDirty
				|| _currentTSAEvent.IsDirty
				|| _tSAProviders.IsDirty
				|| _currentTSAProvider.IsDirty
				|| _currentTSARule.IsDirty
				|| _selectedRP.IsDirty
				|| _ruleParameter.IsDirty
				|| _useDefault.IsDirty
				|| _defualtProvider.IsDirty;
			}
		}

#endregion Properties

#region Fields

	/// <summary>
	/// Nullable so that an omitted action or perspective can be told apart from a real enum value.
	/// </summary>
	private TSARuleEditInitActionEnum? _initAction;
	private TSARuleEditPerspectiveEnum? _enumCurrentPerspective = null;
	/// <summary>
	/// Initialised to null and not touched by the constructor, unlike the main perspective.
	/// </summary>
	private TSARuleEditSelectTSARuleLookupsPerspectiveEnum? _enumCurrentPerspective_SelectTSARuleLookups = null;
	private AlneDex.Mvc.Community.Administration.Models.PortalSearchQueryResultSetModelValueNodeCollectionValueNode _portals;
	private AlneDex.Mvc.Community.Administration.Models.PortalModelValueNode _currentPortal;
	private AlneDex.Mvc.Community.Administration.Models.MarketSearchQueryResultSetModelValueNodeCollectionValueNode _markets;
	private AlneDex.Mvc.Community.Administration.Models.MarketModelValueNode _currentMarket;
	private AlneDex.Mvc.Community.Tendering.Models.PPCatalogSearchQueryResultSetModelValueNodeCollectionValueNode _pPCatalogs;
	private AlneDex.Mvc.Community.Tendering.Models.PPCatalogModelValueNode _currentPPCatalog;
	private AlneDex.Mvc.Community.Companies.Models.CompanySearchQueryQueryResultSetModelValueNodeCollectionValueNode _companies;
	private AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode _currentCompany;
	private TSAEventSearchQueryResultSetModelValueNodeCollectionValueNode _tSAEvents;
	private TSAEventModelValueNode _currentTSAEvent;
	private TSAProviderSearchQueryResultSetModelValueNodeCollectionValueNode _tSAProviders;
	private TSAProviderModelValueNode _currentTSAProvider;
	private TSARuleModelValueNode _currentTSARule;
	private Int64ValueNodeCollection _selectedRP;
	private TSARuleParameterModelValueNode _ruleParameter;
	private BooleanValueNode _useDefault;
	private TSAProviderModelValueNode _defualtProvider;

#endregion Fields

#region Constructors

		/// <summary>
		/// Only the init action and the main perspective are taken here; both may be null and then
		/// fall back to Index and Default in their getters.
		/// </summary>
		public TSARuleEditModelGenerated(TSARuleEditInitActionEnum? initAction, TSARuleEditPerspectiveEnum? initPerspective)
			: base()
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// Names this node TSARuleEditModel and sets its owner back to this instance.
			NodeId = new NodeIdentifier { Name = "TSARuleEditModel", Owner = this };
			// Each child is created and immediately registered with AddChildNode, in the same
			// order the IsDirty getter checks them.
			Portals = new AlneDex.Mvc.Community.Administration.Models.PortalSearchQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(Portals);
			CurrentPortal = new AlneDex.Mvc.Community.Administration.Models.PortalModelValueNode();
			AddChildNode(CurrentPortal);
			Markets = new AlneDex.Mvc.Community.Administration.Models.MarketSearchQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(Markets);
			CurrentMarket = new AlneDex.Mvc.Community.Administration.Models.MarketModelValueNode();
			AddChildNode(CurrentMarket);
			PPCatalogs = new AlneDex.Mvc.Community.Tendering.Models.PPCatalogSearchQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(PPCatalogs);
			CurrentPPCatalog = new AlneDex.Mvc.Community.Tendering.Models.PPCatalogModelValueNode();
			AddChildNode(CurrentPPCatalog);
			Companies = new AlneDex.Mvc.Community.Companies.Models.CompanySearchQueryQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(Companies);
			CurrentCompany = new AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode();
			AddChildNode(CurrentCompany);
			TSAEvents = new TSAEventSearchQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(TSAEvents);
			CurrentTSAEvent = new TSAEventModelValueNode();
			AddChildNode(CurrentTSAEvent);
			TSAProviders = new TSAProviderSearchQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(TSAProviders);
			CurrentTSAProvider = new TSAProviderModelValueNode();
			AddChildNode(CurrentTSAProvider);
			CurrentTSARule = new TSARuleModelValueNode();
			AddChildNode(CurrentTSARule);
			SelectedRP = new Int64ValueNodeCollection();
			AddChildNode(SelectedRP);
			RuleParameter = new TSARuleParameterModelValueNode();
			AddChildNode(RuleParameter);
			UseDefault = new BooleanValueNode();
			AddChildNode(UseDefault);
			DefualtProvider = new TSAProviderModelValueNode();
			AddChildNode(DefualtProvider);
			// The validator is attached last, once every child exists.
			Validator = new TSARuleEditModelValidator();
		}

#endregion Constructors

		/// <summary>
		/// Does nothing when CurrentTSARule has no value, so the name is marked required only for a
		/// model that already holds a rule. The delegate always returns true, so once attached the
		/// requirement does not depend on any other state.
		/// </summary>
		public override void FillRequiredModelAttributes()
		{
			if (CurrentTSARule.HasValue)
			{
				CurrentTSARule.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate() { return true; });
			}
		}
}

[Serializable]
public abstract class TSARuleEditModelValidatorGenerated: NodeValidator<TSARuleEditModel>
{

	#region Overriden methods

		/// <summary>
		/// Performs no checks: every node passes, because the result is always true regardless of
		/// the model's content.
		/// </summary>
		protected override bool OnValidate(TSARuleEditModel node)
		{
			bool result = true;
			return result;
		}

#endregion Overriden methods

}

/// <summary>
/// Wraps a TSARuleEditModel as a value node; one constructor takes no model, the other hands the
/// given model to MVCModelValueNodeBase.
/// </summary>
[Serializable]
public abstract class TSARuleEditModelValueNodeGenerated: MVCModelValueNodeBase<TSARuleEditModel>
{
	public TSARuleEditModelValueNodeGenerated()
		: base()
	{
	}

	public TSARuleEditModelValueNodeGenerated(TSARuleEditModel value)
		: base(value)
	{
	}
}

/// <summary>
/// Abstract with a protected constructor, so only a derived class can be created.
/// </summary>
[Serializable]
public abstract class TSARuleEditModelCollectionGenerated: NodeBase<TSARuleEditModel>
{
	#region Constructors
		
		protected TSARuleEditModelCollectionGenerated()
			: base()
		{
		}
		
#endregion Constructors
}

}
