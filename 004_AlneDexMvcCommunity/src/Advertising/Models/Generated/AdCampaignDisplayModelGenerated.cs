/*
 * Defines the generated base of the ad campaign display model, a tree node whose constructor
 * builds three child nodes (current campaign, active companies, campaign target types), registers
 * each with AddChildNode and then assigns its validator. IsDirty reports true when the model
 * itself or any of those children is dirty. InitAction and CurrentPerspective hold nullable values
 * taken from the constructor and fall back to Index and Default when these are null. Thin
 * generated bases for the validator, a single-model value node, a model collection and a
 * collection value node follow; the validator accepts every model.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Advertising;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	[Serializable]
	public abstract class AdCampaignDisplayModelGenerated : MVCInstanceModelBase
	{
		#region Properties

		private Nullable<AdCampaignDisplayInitActionEnum> _initAction;
		public AdCampaignDisplayInitActionEnum InitAction
		{
			get 
			{
                // A missing action is replaced by Index and stored, so later reads return Index
                // even without a setter call.
                if (!this._initAction.HasValue)
                {
                    this._initAction = AdCampaignDisplayInitActionEnum.Index;
                }
                return this._initAction.Value;
			}
            set
            {
                this._initAction = value;
            }
		}

        private Nullable<AdCampaignDisplayPerspectiveEnum> _enumCurrentPerspective = null;
        public AdCampaignDisplayPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the Default fallback is returned but not stored, so the
                // backing field stays null until a value is set.
                if (!this._enumCurrentPerspective.HasValue)
                {
                    return AdCampaignDisplayPerspectiveEnum.Default;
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

		private AlneDex.Mvc.Community.Companies.Models.CompanyGetActiveCompaniesQueryResultSetModelValueNodeCollectionValueNode _activeCompanies;
		public virtual AlneDex.Mvc.Community.Companies.Models.CompanyGetActiveCompaniesQueryResultSetModelValueNodeCollectionValueNode ActiveCompanies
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

		#endregion

		public override bool IsDirty
		{
			get
			{
				// Assumes all three children are non-null, as the constructor leaves them; a
				// derived class that sets one to null through a protected setter makes this getter
				// throw NullReferenceException.
				return base.IsDirty
					|| _currentCampaign.IsDirty
					|| _activeCompanies.IsDirty
					|| _campaignTargetTypes.IsDirty;
			}
		}

		public AdCampaignDisplayModelGenerated(
			Nullable<AdCampaignDisplayInitActionEnum> initAction
            ,Nullable<AdCampaignDisplayPerspectiveEnum> initPerspective
			)
		{
			// Null arguments are kept as null here; the property getters apply the defaults on
			// read.
			_initAction = initAction;
            _enumCurrentPerspective = initPerspective;

			// The node is named "AdCampaignDisplayModel" and owned by this instance before any
			// child is attached.
			this.NodeId = new NodeIdentifier()
				{
					Name = "AdCampaignDisplayModel",
					Owner = this
				};			

			// Each child is assigned through its property and then registered with AddChildNode,
			// so the field read by IsDirty and the registered child are the same object.
			CurrentCampaign = new AdCampaignModelValueNode();
			AddChildNode(CurrentCampaign);

			ActiveCompanies = new AlneDex.Mvc.Community.Companies.Models.CompanyGetActiveCompaniesQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(ActiveCompanies);

			CampaignTargetTypes = new AdCampaignTargetTypeValueNodeCollection();
			AddChildNode(CampaignTargetTypes);

			// The validator is assigned last, after every child node exists.
			Validator = new AdCampaignDisplayModelValidator();
		}
	}
}

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	[Serializable]
	public abstract class AdCampaignDisplayModelValidatorGenerated : NodeValidator<AdCampaignDisplayModel>
	{
		/// <summary>
		/// Performs no checks, so every display model passes this validator.
		/// </summary>
		protected override bool OnValidate(AdCampaignDisplayModel node)
		{
			bool isValid = true;

			return isValid;
		}
	}
}

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	[Serializable]
	public abstract class AdCampaignDisplayModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AdCampaignDisplayModel>
	{
		public AdCampaignDisplayModelValueNodeGenerated()
			: base()
		{

		}

		public AdCampaignDisplayModelValueNodeGenerated(AdCampaignDisplayModel value)
			:base(value)
		{

		}
	}
}

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	[Serializable]
	public abstract class AdCampaignDisplayModelCollectionGenerated : NodeBase<AdCampaignDisplayModel>
	{
		#region Constructors

		protected AdCampaignDisplayModelCollectionGenerated()
		{
		}

		#endregion
	}
}

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	[Serializable]
	public abstract class AdCampaignDisplayModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AdCampaignDisplayModelValueNode, AdCampaignDisplayModel>
	{
		protected AdCampaignDisplayModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
