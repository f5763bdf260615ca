/*
 * Base classes for the home model: an instance model with an init action, a perspective and one
 * Int64 child node named Dummy, plus its validator, value node and collection wrappers. The
 * constructor stores both nullable arguments, names the node "HomeModel", registers Dummy as a
 * child and attaches a HomeModelValidator. IsDirty adds Dummy's state to the base's.
 */
namespace AlneDex.EvaluationManagement.Mvc.Common.Models.Generated
{
	using System;
	using System.Collections.Generic;

	using System.Web;	using AlneDex.Mvc.Marketplace;
	using AlneDex.Mvc.Marketplace.Filters;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Data.Common;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Resources;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[Serializable]	public abstract class HomeModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// The getter fills a null with Index and stores it, whereas CurrentPerspective returns
		/// Default on null without storing it.
		/// </summary>
		private Nullable<HomeInitActionEnum> _initAction;		
		public HomeInitActionEnum InitAction
		{
			get
			{
				if (! _initAction.HasValue )
				{
					_initAction = HomeInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		private Nullable<HomePerspectiveEnum> _enumCurrentPerspective = null;         
		public HomePerspectiveEnum CurrentPerspective
		{
			get
			{
				if (_enumCurrentPerspective.HasValue == false)
				{
					return HomePerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		private List<String> availableScreenCodes = null;

		private Int64ValueNode _dummy;
		public virtual Int64ValueNode Dummy
		{
			get
			{
				return _dummy;
			}
			protected set
			{
				_dummy = value;
			}
		}

		public HomeModelGenerated(Nullable<HomeInitActionEnum> initAction, Nullable<HomePerspectiveEnum> initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			

			
			NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier() 
			{
				Name = "HomeModel",
				Owner = this
			};

			
			Dummy = new Int64ValueNode();
			AddChildNode(Dummy);			

			Validator = new HomeModelValidator();
		}

		public override Boolean IsDirty
		{
			get
			{
				// Unlike the associate-market model, this reads the Dummy property rather than its
				// field; because of short-circuiting, Dummy is asked only when base.IsDirty is
				// false.
				return
					base.IsDirty
					||
					Dummy.IsDirty					;
			}
		}
	}

	[Serializable]
	public abstract class HomeModelValidatorGenerated
        : NodeValidator<HomeModel>
	{
        /// <summary>
        /// Returns true for every node; rules belong in HomeModelValidator, whose instance the
        /// constructor attaches.
        /// </summary>
        protected override Boolean OnValidate(HomeModel node)
		{
			bool isValid = true;
			return isValid;
		}			

	}

	[Serializable]
	public abstract class HomeModelValueNodeGenerated
		: MVCModelValueNodeBase<HomeModel>
	{
		public HomeModelValueNodeGenerated() : base() { }
		public HomeModelValueNodeGenerated(HomeModel value) : base(value) { }
	}

	[Serializable]
	public abstract class HomeModelCollectionGenerated :
		NodeBase<HomeModel>
	{
	}

	[Serializable]
	public abstract class HomeModelValueNodeCollectionValueNodeGenerated :
		MVCModelValueNodeCollectionBase<HomeModelValueNode, HomeModel>
	{
	}	
}
