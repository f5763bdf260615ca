using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Advertising;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	/// <summary>
	/// Defines the generated base of the ad campaign edit model, a tree node whose constructor
	/// builds five child nodes (current campaign, active companies by target, campaign target
	/// types, selected target type, owner name), registers each with AddChildNode and then assigns
	/// its validator. IsDirty ORs the model's own flag with every child's flag. InitAction falls
	/// back to Create and stores it, while CurrentPerspective falls back to Default without storing
	/// it. GetCurrenciesRefDataList builds a new currency list node from the reference data cache
	/// on each call, and FillRequiredModelAttributes marks six campaign fields required only when
	/// the campaign node holds a value. Thin generated bases for the validator, value node,
	/// collection and collection value node follow; the validator accepts every model.
	/// </summary>
	[Serializable]
	public abstract class AdCampaignEditModelGenerated : MVCInstanceModelBase
	{
		#region Properties

		private Nullable<AdCampaignEditInitActionEnum> _initAction;
		public AdCampaignEditInitActionEnum InitAction
		{
			get 
			{
                // A missing action is replaced by Create and stored, so later reads keep returning
                // Create until a setter changes it.
                if (!this._initAction.HasValue)
                {
                    this._initAction = AdCampaignEditInitActionEnum.Create;
                }
                return this._initAction.Value;
			}
            set
            {
                this._initAction = value;
            }
		}

        private Nullable<AdCampaignEditPerspectiveEnum> _enumCurrentPerspective = null;
        public AdCampaignEditPerspectiveEnum CurrentPerspective
        {
            get
            {
                // The Default fallback is not written back, so the backing field stays null until
                // a value is set.
                if (!this._enumCurrentPerspective.HasValue)
                {
                    return AdCampaignEditPerspectiveEnum.Default;
                }
                return this._enumCurrentPerspective.Value;
            }
            set
            {
                 this._enumCurrentPerspective =value;
            }
        }

		private List<string>availableScreenCodes;

		private AdCampaignModelValueNode _currentCampaign;
		public virtual AdCampaignModelValueNode CurrentCampaign
		{
			get
			{
				return _currentCampaign;
			}
			protected set
			{
				_currentCampaign = value;
			}
		}

		private AdCampaignGetActiveCompaniesByTargetQueryResultSetModelValueNodeCollectionValueNode _activeCompanies;
		public virtual AdCampaignGetActiveCompaniesByTargetQueryResultSetModelValueNodeCollectionValueNode ActiveCompanies
		{
			get
			{
				return _activeCompanies;
			}
			protected set
			{
				_activeCompanies = value;
			}
		}

		private AdCampaignTargetTypeValueNodeCollection _campaignTargetTypes;
		public virtual AdCampaignTargetTypeValueNodeCollection CampaignTargetTypes
		{
			get
			{
				return _campaignTargetTypes;
			}
			protected set
			{
				_campaignTargetTypes = value;
			}
		}

		private AdCampaignTargetTypeValueNode _selectedTargetType;
		public virtual AdCampaignTargetTypeValueNode SelectedTargetType
		{
			get
			{
				return _selectedTargetType;
			}
			protected set
			{
				_selectedTargetType = value;
			}
		}

		private StringValueNode _ownerName;
		public virtual StringValueNode OwnerName
		{
			get
			{
				return _ownerName;
			}
			protected set
			{
				_ownerName = value;
			}
		}

		#endregion

		public override bool IsDirty
		{
			get
			{
				// All five children must be non-null, as the constructor leaves them; a null set
				// through a protected setter makes this getter throw NullReferenceException.
				return base.IsDirty
					|| _currentCampaign.IsDirty
					|| _activeCompanies.IsDirty
					|| _campaignTargetTypes.IsDirty
					|| _selectedTargetType.IsDirty
					|| _ownerName.IsDirty;
			}
		}

		public AdCampaignEditModelGenerated(
			Nullable<AdCampaignEditInitActionEnum> initAction
            ,Nullable<AdCampaignEditPerspectiveEnum> initPerspective
			)
		{
			_initAction = initAction;
            _enumCurrentPerspective = initPerspective;

			// The node is named "AdCampaignEditModel" and owned by this instance before the
			// children are attached.
			this.NodeId = new NodeIdentifier()
				{
					Name = "AdCampaignEditModel",
					Owner = this
				};			

			// Each child is assigned through its property and then registered, so IsDirty reads
			// the same objects that sit in the tree.
			CurrentCampaign = new AdCampaignModelValueNode();
			AddChildNode(CurrentCampaign);

			ActiveCompanies = new AdCampaignGetActiveCompaniesByTargetQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(ActiveCompanies);

			CampaignTargetTypes = new AdCampaignTargetTypeValueNodeCollection();
			AddChildNode(CampaignTargetTypes);

			SelectedTargetType = new AdCampaignTargetTypeValueNode();
			AddChildNode(SelectedTargetType);

			OwnerName = new StringValueNode();
			AddChildNode(OwnerName);

			// The validator is assigned only after all five children exist.
			Validator = new AdCampaignEditModelValidator();
		}

		/// <summary>
		/// Builds a new node on every call and fills it from the CurrencyRefDataCache singleton's
		/// active entries, so two calls return distinct nodes that reflect the cache at each call.
		/// </summary>
		public virtual CurrencyRefDataModelValueNodeCollectionValueNode GetCurrenciesRefDataList()
		{
			var currencyRefDataModelValueNodeCollectionValueNode = new CurrencyRefDataModelValueNodeCollectionValueNode();
			currencyRefDataModelValueNodeCollectionValueNode.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.GetAllActiveAsNodeList();
			return currencyRefDataModelValueNodeCollectionValueNode;
		}

		/// <summary>
		/// When CurrentCampaign holds no value, nothing is marked; otherwise Name, StartDate,
		/// EndDate, PlafondValue, Target and PlafondCurrencyCode each get a required flag.
		/// </summary>
		public override void FillRequiredModelAttributes()
		{
			if (CurrentCampaign.HasValue)
			{
				// Each required flag is a delegate that always yields true, so the field stays
				// required whatever its current value; calling this method again replaces the
				// wrappers with equivalent ones.
				CurrentCampaign.Value.Name.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => 
				{
					return true;
				});
			}

			// HasValue is checked again before each field, so each block stands on its own and can
			// be removed or reordered separately.
			if (CurrentCampaign.HasValue)
			{
				CurrentCampaign.Value.StartDate.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => 
				{
					return true;
				});
			}

			if (CurrentCampaign.HasValue)
			{
				CurrentCampaign.Value.EndDate.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => 
				{
					return true;
				});
			}

			if (CurrentCampaign.HasValue)
			{
				CurrentCampaign.Value.PlafondValue.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => 
				{
					return true;
				});
			}

			if (CurrentCampaign.HasValue)
			{
				CurrentCampaign.Value.Target.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => 
				{
					return true;
				});
			}

			if (CurrentCampaign.HasValue)
			{
				CurrentCampaign.Value.PlafondCurrencyCode.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => 
				{
					return true;
				});
			}

		}
	}
}

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	[Serializable]
	public abstract class AdCampaignEditModelValidatorGenerated : NodeValidator<AdCampaignEditModel>
	{
		/// <summary>
		/// Performs no checks, so every edit model passes this validator.
		/// </summary>
		protected override bool OnValidate(AdCampaignEditModel node)
		{
			bool isValid = true;

			return isValid;
		}
	}
}

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	[Serializable]
	public abstract class AdCampaignEditModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AdCampaignEditModel>
	{
		public AdCampaignEditModelValueNodeGenerated()
			: base()
		{

		}

		public AdCampaignEditModelValueNodeGenerated(AdCampaignEditModel value)
			:base(value)
		{

		}
	}
}

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	[Serializable]
	public abstract class AdCampaignEditModelCollectionGenerated : NodeBase<AdCampaignEditModel>
	{
		#region Constructors

		protected AdCampaignEditModelCollectionGenerated()
		{
		}

		#endregion
	}
}

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	[Serializable]
	public abstract class AdCampaignEditModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AdCampaignEditModelValueNode, AdCampaignEditModel>
	{
		/// <summary>
		/// Protected, so only derived types such as AdCampaignEditModelValueNodeCollectionValueNode
		/// can be constructed.
		/// </summary>
		protected AdCampaignEditModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
