/*
 * Holds the state of an opportunities widget as a tree of value nodes. It has a GUID widget code,
 * a result collection, a title string and eight Boolean nodes. The constructor stores the optional
 * init action and main perspective, creates each node, registers it with AddChildNode and attaches
 * the validator. IsDirty combines the base flag with all eleven nodes. A second perspective, for
 * the redirect-support view, is not set by the constructor and reads as Default until it is
 * assigned.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;




// MODEL
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	// Model node base class. Do not make changes for this class, since modifications to it will be overwritten.
	[Serializable]
	public abstract class OpportunitiesWidgetModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Null until supplied or first read. The InitAction getter then fixes it at Index.
		/// </summary>
		private OpportunitiesWidgetInitActionEnum? _initAction;
		private GuidValueNode _widgetCode;
		private ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNodeCollectionValueNode _currentOpportunities;
		private StringValueNode _widgetTitle;
		private BooleanValueNode _buyerName;
		private BooleanValueNode _buyerCompanyLogo;
		private BooleanValueNode _contractLocation;
		private BooleanValueNode _contractLocationCountryFlag;
		private BooleanValueNode _requestName;
		private BooleanValueNode _requestPublishDate;
		private BooleanValueNode _replySubmissionDeadlineDate;
		private BooleanValueNode _requestDescription;
		/// <summary>
		/// Null means Default and is never replaced by a read.
		/// </summary>
		private OpportunitiesWidgetPerspectiveEnum? _enumCurrentPerspective = null;
		/// <summary>
		/// The constructor never touches this, so every new instance starts null and reports
		/// Default.
		/// </summary>
		private OpportunitiesWidgetRedirectSupportViewWidgetPerspectiveEnum? _enumCurrentPerspective_RedirectSupportViewWidget = null;
		/// <summary>
		/// The first read with no value stores Index, so later reads are stable even if the caller
		/// never set one.
		/// </summary>
		public OpportunitiesWidgetInitActionEnum InitAction
		{
			get
			{
				if (!_initAction.HasValue)
					_initAction = OpportunitiesWidgetInitActionEnum.Index;
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}
		/// <summary>
		/// Reads fall back to Default without writing, so the field can still tell whether a
		/// perspective was ever assigned.
		/// </summary>
		public OpportunitiesWidgetPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
					return OpportunitiesWidgetPerspectiveEnum.Default;
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		/// <summary>
		/// Kept separate from CurrentPerspective, so setting one leaves the other unchanged.
		/// </summary>
		public OpportunitiesWidgetRedirectSupportViewWidgetPerspectiveEnum CurrentPerspective_RedirectSupportViewWidget
		{
			get
			{
				if (!_enumCurrentPerspective_RedirectSupportViewWidget.HasValue)
					return OpportunitiesWidgetRedirectSupportViewWidgetPerspectiveEnum.Default;
				return _enumCurrentPerspective_RedirectSupportViewWidget.Value;
			}
			set
			{
				_enumCurrentPerspective_RedirectSupportViewWidget = value;
			}
		}
		/// <summary>
		/// Setters are protected and only assign the field. Replacing a node later does not add the
		/// new instance to the tree through this code.
		/// </summary>
		public virtual GuidValueNode WidgetCode
		{
			get
			{ return _widgetCode; }
			protected set
			{
				_widgetCode = value;
			}
		}
		public virtual ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNodeCollectionValueNode CurrentOpportunities
		{
			get
			{ return _currentOpportunities; }
			protected set
			{
				_currentOpportunities = value;
			}
		}
		public virtual StringValueNode WidgetTitle
		{
			get
			{ return _widgetTitle; }
			protected set
			{
				_widgetTitle = value;
			}
		}
		public virtual BooleanValueNode BuyerName
		{
			get
			{ return _buyerName; }
			protected set
			{
				_buyerName = value;
			}
		}
		public virtual BooleanValueNode BuyerCompanyLogo
		{
			get
			{ return _buyerCompanyLogo; }
			protected set
			{
				_buyerCompanyLogo = value;
			}
		}
		public virtual BooleanValueNode ContractLocation
		{
			get
			{ return _contractLocation; }
			protected set
			{
				_contractLocation = value;
			}
		}
		public virtual BooleanValueNode ContractLocationCountryFlag
		{
			get
			{ return _contractLocationCountryFlag; }
			protected set
			{
				_contractLocationCountryFlag = value;
			}
		}
		public virtual BooleanValueNode RequestName
		{
			get
			{ return _requestName; }
			protected set
			{
				_requestName = value;
			}
		}
		public virtual BooleanValueNode RequestPublishDate
		{
			get
			{ return _requestPublishDate; }
			protected set
			{
				_requestPublishDate = value;
			}
		}
		public virtual BooleanValueNode ReplySubmissionDeadlineDate
		{
			get
			{ return _replySubmissionDeadlineDate; }
			protected set
			{
				_replySubmissionDeadlineDate = value;
			}
		}
		public virtual BooleanValueNode RequestDescription
		{
			get
			{ return _requestDescription; }
			protected set
			{
				_requestDescription = value;
			}
		}
		/// <summary>
		/// The checks short-circuit at the first dirty node. They require every field to be
		/// non-null, which holds after the constructor runs.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
					|| _widgetCode.IsDirty
					|| _currentOpportunities.IsDirty
					|| _widgetTitle.IsDirty
					|| _buyerName.IsDirty
					|| _buyerCompanyLogo.IsDirty
					|| _contractLocation.IsDirty
					|| _contractLocationCountryFlag.IsDirty
					|| _requestName.IsDirty
					|| _requestPublishDate.IsDirty
					|| _replySubmissionDeadlineDate.IsDirty
					|| _requestDescription.IsDirty
					;
			}
		}
		/// <summary>
		/// Only the main perspective is taken from the caller, so the redirect-support perspective
		/// stays unset. Each node is created and registered before the validator is attached.
		/// </summary>
		public OpportunitiesWidgetModelGenerated(System.Nullable<OpportunitiesWidgetInitActionEnum> initAction, System.Nullable<OpportunitiesWidgetPerspectiveEnum> initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// The name is the same fixed string for every instance, with Owner set to this object.
			this.NodeId = new NodeIdentifier() { Name = "OpportunitiesWidgetModel", Owner = this };
			this.WidgetCode = new GuidValueNode();
			this.AddChildNode(this.WidgetCode);
			this.CurrentOpportunities = new ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(this.CurrentOpportunities);
			this.WidgetTitle = new StringValueNode();
			this.AddChildNode(this.WidgetTitle);
			this.BuyerName = new BooleanValueNode();
			this.AddChildNode(this.BuyerName);
			this.BuyerCompanyLogo = new BooleanValueNode();
			this.AddChildNode(this.BuyerCompanyLogo);
			this.ContractLocation = new BooleanValueNode();
			this.AddChildNode(this.ContractLocation);
			this.ContractLocationCountryFlag = new BooleanValueNode();
			this.AddChildNode(this.ContractLocationCountryFlag);
			this.RequestName = new BooleanValueNode();
			this.AddChildNode(this.RequestName);
			this.RequestPublishDate = new BooleanValueNode();
			this.AddChildNode(this.RequestPublishDate);
			this.ReplySubmissionDeadlineDate = new BooleanValueNode();
			this.AddChildNode(this.ReplySubmissionDeadlineDate);
			this.RequestDescription = new BooleanValueNode();
			this.AddChildNode(this.RequestDescription);
			// The validator is attached last, once all eleven children exist.
			Validator = new OpportunitiesWidgetModelValidator();
		}
	}
}
