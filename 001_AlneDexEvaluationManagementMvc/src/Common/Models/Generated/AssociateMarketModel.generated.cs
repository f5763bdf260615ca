/*
 * Base classes for the associate-market model: an instance model holding the screen's init action,
 * perspective and four child collections of markets and market codes, plus its validator, single
 * value node and collection wrappers. The constructor stores the two nullable arguments, names the
 * node, creates each collection, registers it with AddChildNode and then attaches a validator.
 * IsDirty reports true when the base or any of the four collections reports a change.
 */
namespace AlneDex.EvaluationManagement.Mvc.Common.Models.Generated
{
	using System;

	using System.Web;
	using AlneDex.Mvc.Marketplace;
	using AlneDex.Mvc.Marketplace.Filters;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Data.Common;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Resources;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;	using Fenlalio.ReferenceData.Mvc.Common.Models;	using AlneDex.ReferenceData.Mvc.Client;	using AlneDex.Mvc.Marketplace.References.Models;	using AlneDex.Community.Mvc.Client;	using AlneDex.EvaluationManagement.Mvc.Common.Models;	

	[Serializable]	public abstract class AssociateMarketModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Null until set or first read; the InitAction getter replaces a null with Multiple and
		/// keeps it, so later reads return Multiple without the fallback.
		/// </summary>
		private Nullable<AssociateMarketInitActionEnum> _initAction;		
		public AssociateMarketInitActionEnum InitAction
		{
			get
			{
				if (! _initAction.HasValue )
				{
					_initAction = AssociateMarketInitActionEnum.Multiple;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		/// <summary>
		/// Unlike InitAction, a null here is never overwritten: each read returns Default, but the
		/// field stays null until a value is assigned.
		/// </summary>
		private Nullable<AssociateMarketPerspectiveEnum> _enumCurrentPerspective = null;         
		public AssociateMarketPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (_enumCurrentPerspective.HasValue == false)
				{
					return AssociateMarketPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		private MarketRefModelValueNodeCollectionValueNode _allMarkets;
		public virtual MarketRefModelValueNodeCollectionValueNode AllMarkets
		{
			get
			{
				return _allMarkets;
			}
			protected set
			{
				_allMarkets = value;
			}
		}

		private StringValueNodeCollection _alreadyAddedMarketCodes;
		public virtual StringValueNodeCollection AlreadyAddedMarketCodes
		{
			get
			{
				return _alreadyAddedMarketCodes;
			}
			protected set
			{
				_alreadyAddedMarketCodes = value;
			}
		}

		private StringValueNodeCollection _selectedMarketCodes;
		public virtual StringValueNodeCollection SelectedMarketCodes
		{
			get
			{
				return _selectedMarketCodes;
			}
			protected set
			{
				_selectedMarketCodes = value;
			}
		}

		private MarketRefModelValueNodeCollectionValueNode _selectedMarkets;
		public virtual MarketRefModelValueNodeCollectionValueNode SelectedMarkets
		{
			get
			{
				return _selectedMarkets;
			}
			protected set
			{
				_selectedMarkets = value;
			}
		}

		public AssociateMarketModelGenerated(Nullable<AssociateMarketInitActionEnum> initAction, Nullable<AssociateMarketPerspectiveEnum> initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			

			
			// Names this node "AssociateMarketModel" and points the identifier back at this
			// instance as owner, before any child is added.
			NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier() 
			{
				Name = "AssociateMarketModel",
				Owner = this
			};

			
			// Each collection is created through its protected setter and then registered with
			// AddChildNode, in the order AllMarkets, AlreadyAddedMarketCodes, SelectedMarketCodes,
			// SelectedMarkets.
			AllMarkets = new MarketRefModelValueNodeCollectionValueNode();
			AddChildNode(AllMarkets);
			AlreadyAddedMarketCodes = new StringValueNodeCollection();
			AddChildNode(AlreadyAddedMarketCodes);
			SelectedMarketCodes = new StringValueNodeCollection();
			AddChildNode(SelectedMarketCodes);
			SelectedMarkets = new MarketRefModelValueNodeCollectionValueNode();
			AddChildNode(SelectedMarkets);			

			Validator = new AssociateMarketModelValidator();
		}

		public override Boolean IsDirty
		{
			get
			{
				// Short-circuits left to right, so later collections are not queried once one is
				// dirty; for example, if only SelectedMarketCodes changed, the checks give false,
				// false, false, true and stop before SelectedMarkets.
				return
					base.IsDirty
					||
					_allMarkets.IsDirty					
					||
					_alreadyAddedMarketCodes.IsDirty					
					||
					_selectedMarketCodes.IsDirty					
					||
					_selectedMarkets.IsDirty					;
			}
		}
	}

	[Serializable]
	public abstract class AssociateMarketModelValidatorGenerated
        : NodeValidator<AssociateMarketModel>
	{
        /// <summary>
        /// Adds no rules: this override returns true for every node, so further checks belong in
        /// AssociateMarketModelValidator.
        /// </summary>
        protected override Boolean OnValidate(AssociateMarketModel node)
		{
			bool isValid = true;
			return isValid;
		}			

	}

	[Serializable]
	public abstract class AssociateMarketModelValueNodeGenerated
		: MVCModelValueNodeBase<AssociateMarketModel>
	{
		public AssociateMarketModelValueNodeGenerated() : base() { }
		public AssociateMarketModelValueNodeGenerated(AssociateMarketModel value) : base(value) { }
	}

	[Serializable]
	public abstract class AssociateMarketModelCollectionGenerated :
		NodeBase<AssociateMarketModel>
	{
	}

	[Serializable]
	public abstract class AssociateMarketModelValueNodeCollectionValueNodeGenerated :
		MVCModelValueNodeCollectionBase<AssociateMarketModelValueNode, AssociateMarketModel>
	{
	}	
}
