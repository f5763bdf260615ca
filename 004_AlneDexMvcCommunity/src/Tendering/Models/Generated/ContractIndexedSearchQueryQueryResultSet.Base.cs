 /*
  * Defines the generated base for one result row of the contract search query: twenty-four typed
  * value nodes, each exposed through a virtual property with a protected setter. The constructor
  * creates every node, registers it with the model through AddChildNode, and then attaches the
  * result-set validator. IsDirty reports a change when the base model or any of the twenty-four
  * nodes is dirty. Adding a value means changing four places together: the field, the property,
  * the IsDirty chain and the constructor.
  */
 using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
    /// Holds the values returned by the query.
	/// </summary>
    [Serializable]
	public abstract class ContractIndexedSearchQueryQueryResultSetModelGenerated : MVCModelBase
	{
		#region Fields

		/// <summary>
		/// Each field is set once in the constructor and stays non-null unless a subclass replaces
		/// it through a protected setter; IsDirty dereferences every one directly.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _contractId;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _market;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _dueDateForReceivingReplies;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _requestOnlinePublishingDate;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _buyerDossierUniqueIdentifier;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestDescription;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestName;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestReference;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _managingAuthorityCompanyCode;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _managingAuthorityCompanyName;
		/// <summary>
		/// Unlike the TreeModel value nodes, this node type comes from the MvcBase.Common.Models
		/// namespace, which this file does not import.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractNoticeStateValueNode _contractNoticeState;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _showAwardDetailsOnPublicSearch;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasAccessToContractNotice;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureProfileName;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureCountryCode;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _regionCode;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _starred;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isRead;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isPublic;
		/// <summary>
		/// This node type comes from the Tendering models namespace, alongside the concrete model
		/// classes.
		/// </summary>
		private AlneDex.Mvc.Community.Tendering.Models.InvitationScopeTypeValueNode _invitationScope;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _timeZone;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _phaseCode;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _phaseName;
		#endregion

		#region Properties
		/// <summary>
		/// Each property returns the node itself, not its value, so callers read or change the
		/// value through the node. The protected setter stops outside code from swapping the node.
		/// A subclass that does swap one gets a node that was never passed to AddChildNode,
		/// although IsDirty still sees it because it reads the field.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode ContractId
		{
			get { return this._contractId; }
			protected set { this._contractId = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
		{
			get { return this._uniqueIdentifier; }
			protected set { this._uniqueIdentifier = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Market
		{
			get { return this._market; }
			protected set { this._market = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DueDateForReceivingReplies
		{
			get { return this._dueDateForReceivingReplies; }
			protected set { this._dueDateForReceivingReplies = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode RequestOnlinePublishingDate
		{
			get { return this._requestOnlinePublishingDate; }
			protected set { this._requestOnlinePublishingDate = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BuyerDossierUniqueIdentifier
		{
			get { return this._buyerDossierUniqueIdentifier; }
			protected set { this._buyerDossierUniqueIdentifier = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestDescription
		{
			get { return this._requestDescription; }
			protected set { this._requestDescription = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestName
		{
			get { return this._requestName; }
			protected set { this._requestName = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestReference
		{
			get { return this._requestReference; }
			protected set { this._requestReference = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ManagingAuthorityCompanyCode
		{
			get { return this._managingAuthorityCompanyCode; }
			protected set { this._managingAuthorityCompanyCode = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ManagingAuthorityCompanyName
		{
			get { return this._managingAuthorityCompanyName; }
			protected set { this._managingAuthorityCompanyName = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractNoticeStateValueNode ContractNoticeState
		{
			get { return this._contractNoticeState; }
			protected set { this._contractNoticeState = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ShowAwardDetailsOnPublicSearch
		{
			get { return this._showAwardDetailsOnPublicSearch; }
			protected set { this._showAwardDetailsOnPublicSearch = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasAccessToContractNotice
		{
			get { return this._hasAccessToContractNotice; }
			protected set { this._hasAccessToContractNotice = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureProfileName
		{
			get { return this._procedureProfileName; }
			protected set { this._procedureProfileName = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureCountryCode
		{
			get { return this._procedureCountryCode; }
			protected set { this._procedureCountryCode = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RegionCode
		{
			get { return this._regionCode; }
			protected set { this._regionCode = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Starred
		{
			get { return this._starred; }
			protected set { this._starred = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsRead
		{
			get { return this._isRead; }
			protected set { this._isRead = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsPublic
		{
			get { return this._isPublic; }
			protected set { this._isPublic = value; }
		}

		public virtual AlneDex.Mvc.Community.Tendering.Models.InvitationScopeTypeValueNode InvitationScope
		{
			get { return this._invitationScope; }
			protected set { this._invitationScope = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TimeZone
		{
			get { return this._timeZone; }
			protected set { this._timeZone = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PhaseCode
		{
			get { return this._phaseCode; }
			protected set { this._phaseCode = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PhaseName
		{
			get { return this._phaseName; }
			protected set { this._phaseName = value; }
		}
		/// <summary>
		/// Overrides the base flag so that a change to any single node also marks the whole model
		/// as dirty.
		/// </summary>
		public override bool IsDirty 
		{
			// The || chain short-circuits: it checks base.IsDirty first, then the nodes in field
			// order, and returns true at the first dirty source. For example, with only Starred
			// dirty it evaluates the base and the eighteen nodes up to Starred, then stops. A null
			// field would throw NullReferenceException here, which is why the constructor must
			// fill every field.
			get { return base.IsDirty 
|| (this._contractId.IsDirty) 
|| (this._uniqueIdentifier.IsDirty) 
|| (this._market.IsDirty) 
|| (this._dueDateForReceivingReplies.IsDirty) 
|| (this._requestOnlinePublishingDate.IsDirty) 
|| (this._buyerDossierUniqueIdentifier.IsDirty) 
|| (this._requestDescription.IsDirty) 
|| (this._requestName.IsDirty) 
|| (this._requestReference.IsDirty) 
|| (this._managingAuthorityCompanyCode.IsDirty) 
|| (this._managingAuthorityCompanyName.IsDirty) 
|| (this._contractNoticeState.IsDirty) 
|| (this._showAwardDetailsOnPublicSearch.IsDirty) 
|| (this._hasAccessToContractNotice.IsDirty) 
|| (this._procedureProfileName.IsDirty) 
|| (this._procedureCountryCode.IsDirty) 
|| (this._regionCode.IsDirty) 
|| (this._starred.IsDirty) 
|| (this._isRead.IsDirty) 
|| (this._isPublic.IsDirty) 
|| (this._invitationScope.IsDirty) 
|| (this._timeZone.IsDirty) 
|| (this._phaseCode.IsDirty) 
|| (this._phaseName.IsDirty); }
		}
		#endregion


		#region Constructors

		/// <summary>
		/// Builds a fully populated model, so every property and IsDirty can be used right after
		/// construction.
		/// </summary>
		public ContractIndexedSearchQueryQueryResultSetModelGenerated()
		{
		
			// Each pair first assigns the new node to its property and then registers that same
			// instance through the property. The assignment must come first; reversing the two
			// would pass null to AddChildNode.
			this.ContractId = new Int64ValueNode();
			this.AddChildNode(this.ContractId);
			this.UniqueIdentifier = new StringValueNode();
			this.AddChildNode(this.UniqueIdentifier);
			this.Market = new StringValueNode();
			this.AddChildNode(this.Market);
			this.DueDateForReceivingReplies = new DateTimeValueNode();
			this.AddChildNode(this.DueDateForReceivingReplies);
			this.RequestOnlinePublishingDate = new DateTimeValueNode();
			this.AddChildNode(this.RequestOnlinePublishingDate);
			this.BuyerDossierUniqueIdentifier = new StringValueNode();
			this.AddChildNode(this.BuyerDossierUniqueIdentifier);
			this.RequestDescription = new StringValueNode();
			this.AddChildNode(this.RequestDescription);
			this.RequestName = new StringValueNode();
			this.AddChildNode(this.RequestName);
			this.RequestReference = new StringValueNode();
			this.AddChildNode(this.RequestReference);
			this.ManagingAuthorityCompanyCode = new StringValueNode();
			this.AddChildNode(this.ManagingAuthorityCompanyCode);
			this.ManagingAuthorityCompanyName = new StringValueNode();
			this.AddChildNode(this.ManagingAuthorityCompanyName);
			// Uses the fully qualified notice-state node type, matching the field, because its
			// namespace is not among the file's using directives.
			this.ContractNoticeState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractNoticeStateValueNode();
			this.AddChildNode(this.ContractNoticeState);
			this.ShowAwardDetailsOnPublicSearch = new BooleanValueNode();
			this.AddChildNode(this.ShowAwardDetailsOnPublicSearch);
			this.HasAccessToContractNotice = new BooleanValueNode();
			this.AddChildNode(this.HasAccessToContractNotice);
			this.ProcedureProfileName = new StringValueNode();
			this.AddChildNode(this.ProcedureProfileName);
			this.ProcedureCountryCode = new StringValueNode();
			this.AddChildNode(this.ProcedureCountryCode);
			this.RegionCode = new StringValueNode();
			this.AddChildNode(this.RegionCode);
			this.Starred = new BooleanValueNode();
			this.AddChildNode(this.Starred);
			this.IsRead = new BooleanValueNode();
			this.AddChildNode(this.IsRead);
			this.IsPublic = new BooleanValueNode();
			this.AddChildNode(this.IsPublic);
			// Registered with the same create-then-add pattern; the node order here matches both
			// the field order and the IsDirty chain.
			this.InvitationScope = new AlneDex.Mvc.Community.Tendering.Models.InvitationScopeTypeValueNode();
			this.AddChildNode(this.InvitationScope);
			this.TimeZone = new StringValueNode();
			this.AddChildNode(this.TimeZone);
			this.PhaseCode = new StringValueNode();
			this.AddChildNode(this.PhaseCode);
			this.PhaseName = new StringValueNode();
			this.AddChildNode(this.PhaseName);
			// The validator is attached last, after all child nodes exist, and each model gets its
			// own new instance. The generated OnValidate it inherits returns true for every model,
			// so validation passes whatever values the nodes hold.
			this.Validator = new ContractIndexedSearchQueryQueryResultSetModelValidator();
		}
		#endregion
	}
}
