/*
 * Defines the generated bases for a contract notice search result: a model holding 24 typed value
 * nodes, plus a validator, a value node wrapper, a child collection and a collection value node
 * over that model. The model's constructor creates each node, registers it as a child and then
 * attaches the derived validator. IsDirty then reports a change when the base or any of those
 * nodes is dirty. The concrete classes in the Tendering models namespace inherit these bases, and
 * the validator's own check accepts every model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Model auto-generated from contract (ContractNoticePrivateSearchQueryResultSetDataContract.cs). 
	/// Do not change manually.
	/// </summary>
	[Serializable]
	public abstract class ContractNoticePrivateSearchQueryResultSetModelGenerated : MVCModelBase
	{
		/// <summary>
		/// Backing fields for the 24 child nodes; the constructor fills every one, and IsDirty
		/// reads these fields directly rather than through the virtual properties, so an overridden
		/// getter does not change what IsDirty checks.
		/// </summary>
		private Int64ValueNode _contractId;
		private StringValueNode _uniqueIdentifier;
		private StringValueNode _market;
		private DateTimeValueNode _dueDateForReceivingReplies;
		private DateTimeValueNode _requestOnlinePublishingDate;
		private StringValueNode _buyerDossierUniqueIdentifier;
		private StringValueNode _requestDescription;
		private StringValueNode _requestName;
		private StringValueNode _requestReference;
		private StringValueNode _managingAuthorityCompanyCode;
		private StringValueNode _managingAuthorityCompanyName;
		private ContractNoticeStateValueNode _contractNoticeState;
		private BooleanValueNode _showAwardDetailsOnPublicSearch;
		private BooleanValueNode _hasAccessToContractNotice;
		private StringValueNode _procedureProfileName;
		private StringValueNode _procedureCountryCode;
		private StringValueNode _regionCode;
		private BooleanValueNode _starred;
		private BooleanValueNode _isRead;
		private BooleanValueNode _isPublic;
		private InvitationScopeTypeValueNode _invitationScope;
		private StringValueNode _timeZone;
		private StringValueNode _phaseCode;
		private StringValueNode _phaseName;

		/// <summary>
		/// Each property exposes its node with a public getter and a protected setter, so only this
		/// class and subclasses can replace a node; the setter only stores the reference and does
		/// not call AddChildNode, so a node swapped in after construction is not registered as a
		/// child by this code, while IsDirty still reads it.
		/// </summary>
		public virtual Int64ValueNode ContractId
		{
			get
			{
				return _contractId;
			}
			protected set
			{
				_contractId = value;
			}
		}
		public virtual StringValueNode UniqueIdentifier
		{
			get
			{
				return _uniqueIdentifier;
			}
			protected set
			{
				_uniqueIdentifier = value;
			}
		}
		public virtual StringValueNode Market
		{
			get
			{
				return _market;
			}
			protected set
			{
				_market = value;
			}
		}
		public virtual DateTimeValueNode DueDateForReceivingReplies
		{
			get
			{
				return _dueDateForReceivingReplies;
			}
			protected set
			{
				_dueDateForReceivingReplies = value;
			}
		}
		public virtual DateTimeValueNode RequestOnlinePublishingDate
		{
			get
			{
				return _requestOnlinePublishingDate;
			}
			protected set
			{
				_requestOnlinePublishingDate = value;
			}
		}
		public virtual StringValueNode BuyerDossierUniqueIdentifier
		{
			get
			{
				return _buyerDossierUniqueIdentifier;
			}
			protected set
			{
				_buyerDossierUniqueIdentifier = value;
			}
		}
		public virtual StringValueNode RequestDescription
		{
			get
			{
				return _requestDescription;
			}
			protected set
			{
				_requestDescription = value;
			}
		}
		public virtual StringValueNode RequestName
		{
			get
			{
				return _requestName;
			}
			protected set
			{
				_requestName = value;
			}
		}
		public virtual StringValueNode RequestReference
		{
			get
			{
				return _requestReference;
			}
			protected set
			{
				_requestReference = value;
			}
		}
		public virtual StringValueNode ManagingAuthorityCompanyCode
		{
			get
			{
				return _managingAuthorityCompanyCode;
			}
			protected set
			{
				_managingAuthorityCompanyCode = value;
			}
		}
		public virtual StringValueNode ManagingAuthorityCompanyName
		{
			get
			{
				return _managingAuthorityCompanyName;
			}
			protected set
			{
				_managingAuthorityCompanyName = value;
			}
		}
		/// <summary>
		/// This node and InvitationScope hold domain-specific types rather than string, boolean,
		/// number or date values, yet they are created, registered and dirty-checked the same way
		/// as the rest.
		/// </summary>
		public virtual ContractNoticeStateValueNode ContractNoticeState
		{
			get
			{
				return _contractNoticeState;
			}
			protected set
			{
				_contractNoticeState = value;
			}
		}
		public virtual BooleanValueNode ShowAwardDetailsOnPublicSearch
		{
			get
			{
				return _showAwardDetailsOnPublicSearch;
			}
			protected set
			{
				_showAwardDetailsOnPublicSearch = value;
			}
		}
		public virtual BooleanValueNode HasAccessToContractNotice
		{
			get
			{
				return _hasAccessToContractNotice;
			}
			protected set
			{
				_hasAccessToContractNotice = value;
			}
		}
		public virtual StringValueNode ProcedureProfileName
		{
			get
			{
				return _procedureProfileName;
			}
			protected set
			{
				_procedureProfileName = value;
			}
		}
		public virtual StringValueNode ProcedureCountryCode
		{
			get
			{
				return _procedureCountryCode;
			}
			protected set
			{
				_procedureCountryCode = value;
			}
		}
		public virtual StringValueNode RegionCode
		{
			get
			{
				return _regionCode;
			}
			protected set
			{
				_regionCode = value;
			}
		}
		public virtual BooleanValueNode Starred
		{
			get
			{
				return _starred;
			}
			protected set
			{
				_starred = value;
			}
		}
		public virtual BooleanValueNode IsRead
		{
			get
			{
				return _isRead;
			}
			protected set
			{
				_isRead = value;
			}
		}
		public virtual BooleanValueNode IsPublic
		{
			get
			{
				return _isPublic;
			}
			protected set
			{
				_isPublic = value;
			}
		}
		public virtual InvitationScopeTypeValueNode InvitationScope
		{
			get
			{
				return _invitationScope;
			}
			protected set
			{
				_invitationScope = value;
			}
		}
		public virtual StringValueNode TimeZone
		{
			get
			{
				return _timeZone;
			}
			protected set
			{
				_timeZone = value;
			}
		}
		public virtual StringValueNode PhaseCode
		{
			get
			{
				return _phaseCode;
			}
			protected set
			{
				_phaseCode = value;
			}
		}
		public virtual StringValueNode PhaseName
		{
			get
			{
				return _phaseName;
			}
			protected set
			{
				_phaseName = value;
			}
		}

		/// <summary>
		/// A model counts as dirty when the base reports dirty or any one of the 24 child nodes
		/// does; the || chain stops at the first dirty operand, so a changed Market, for example,
		/// skips the checks of every node after it.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Every field must be non-null here, which the constructor ensures; a newly added
				// property needs its own term in this chain, or changes to it will not mark the
				// model dirty.
				return base.IsDirty || _contractId.IsDirty || _uniqueIdentifier.IsDirty || _market.IsDirty || _dueDateForReceivingReplies.IsDirty || _requestOnlinePublishingDate.IsDirty || _buyerDossierUniqueIdentifier.IsDirty || _requestDescription.IsDirty || _requestName.IsDirty || _requestReference.IsDirty || _managingAuthorityCompanyCode.IsDirty || _managingAuthorityCompanyName.IsDirty || _contractNoticeState.IsDirty || _showAwardDetailsOnPublicSearch.IsDirty || _hasAccessToContractNotice.IsDirty || _procedureProfileName.IsDirty || _procedureCountryCode.IsDirty || _regionCode.IsDirty || _starred.IsDirty || _isRead.IsDirty || _isPublic.IsDirty || _invitationScope.IsDirty || _timeZone.IsDirty || _phaseCode.IsDirty || _phaseName.IsDirty;
			}
		}

		/// <summary>
		/// Builds the node tree: for each property a fresh empty node is assigned through the
		/// virtual setter and then passed to AddChildNode, so children are registered in
		/// declaration order. Because the setters are virtual, an override in a subclass runs here,
		/// before that subclass's own constructor body.
		/// </summary>
		public ContractNoticePrivateSearchQueryResultSetModelGenerated()
		{
			// A new property needs all four parts kept in step: field, property, this
			// create-and-register pair, and its IsDirty term.
			ContractId = new Int64ValueNode();
			AddChildNode(ContractId);
			UniqueIdentifier = new StringValueNode();
			AddChildNode(UniqueIdentifier);
			Market = new StringValueNode();
			AddChildNode(Market);
			DueDateForReceivingReplies = new DateTimeValueNode();
			AddChildNode(DueDateForReceivingReplies);
			RequestOnlinePublishingDate = new DateTimeValueNode();
			AddChildNode(RequestOnlinePublishingDate);
			BuyerDossierUniqueIdentifier = new StringValueNode();
			AddChildNode(BuyerDossierUniqueIdentifier);
			RequestDescription = new StringValueNode();
			AddChildNode(RequestDescription);
			RequestName = new StringValueNode();
			AddChildNode(RequestName);
			RequestReference = new StringValueNode();
			AddChildNode(RequestReference);
			ManagingAuthorityCompanyCode = new StringValueNode();
			AddChildNode(ManagingAuthorityCompanyCode);
			ManagingAuthorityCompanyName = new StringValueNode();
			AddChildNode(ManagingAuthorityCompanyName);
			ContractNoticeState = new ContractNoticeStateValueNode();
			AddChildNode(ContractNoticeState);
			ShowAwardDetailsOnPublicSearch = new BooleanValueNode();
			AddChildNode(ShowAwardDetailsOnPublicSearch);
			HasAccessToContractNotice = new BooleanValueNode();
			AddChildNode(HasAccessToContractNotice);
			ProcedureProfileName = new StringValueNode();
			AddChildNode(ProcedureProfileName);
			ProcedureCountryCode = new StringValueNode();
			AddChildNode(ProcedureCountryCode);
			RegionCode = new StringValueNode();
			AddChildNode(RegionCode);
			Starred = new BooleanValueNode();
			AddChildNode(Starred);
			IsRead = new BooleanValueNode();
			AddChildNode(IsRead);
			IsPublic = new BooleanValueNode();
			AddChildNode(IsPublic);
			InvitationScope = new InvitationScopeTypeValueNode();
			AddChildNode(InvitationScope);
			TimeZone = new StringValueNode();
			AddChildNode(TimeZone);
			PhaseCode = new StringValueNode();
			AddChildNode(PhaseCode);
			PhaseName = new StringValueNode();
			AddChildNode(PhaseName);
			// Set only after all nodes exist; the concrete validator inherits the generated
			// OnValidate below unless it overrides it.
			Validator = new ContractNoticePrivateSearchQueryResultSetModelValidator();
		}

	}

	/// <summary>
	/// Validator auto-generated from contract (ContractNoticePrivateSearchQueryResultSetDataContract.cs). 
	/// Do not change manually.
	/// </summary>
	[Serializable]
	public abstract class ContractNoticePrivateSearchQueryResultSetModelValidatorGenerated : NodeValidator<ContractNoticePrivateSearchQueryResultSetModel>
	{
		/// <summary>
		/// The contract supplies no field rules, so this check returns true for every node,
		/// including one whose nodes are all empty; an override in the concrete validator is where
		/// real rules belong.
		/// </summary>
		protected override bool OnValidate(ContractNoticePrivateSearchQueryResultSetModel node)
		{
			bool result = true;
			return result;
		}
	}

	/// <summary>
	/// ValueNode auto-generated from contract (ContractNoticePrivateSearchQueryResultSetDataContract.cs). 
	/// Do not change manually.
	/// </summary>
	[Serializable]
	public abstract class ContractNoticePrivateSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<ContractNoticePrivateSearchQueryResultSetModel>
	{
		/// <summary>
		/// Wraps a whole model as the value of one node; this form supplies no model.
		/// </summary>
		public ContractNoticePrivateSearchQueryResultSetModelValueNodeGenerated()
			: base()
		{
		}
		/// <summary>
		/// Hands the given model to the base node unchanged.
		/// </summary>
		public ContractNoticePrivateSearchQueryResultSetModelValueNodeGenerated(ContractNoticePrivateSearchQueryResultSetModel value)
			: base(value)
		{
		}
	}

	/// <summary>
	/// Container for child Models auto-generated from contract (ContractNoticePrivateSearchQueryResultSetDataContract.cs). 
	/// Do not change manually.
	/// </summary>
	[Serializable]
	public abstract class ContractNoticePrivateSearchQueryResultSetModelCollectionGenerated : NodeBase<ContractNoticePrivateSearchQueryResultSetModel>
	{
	}

	/// <summary>
	/// MVCModelValueNodeCollection auto-generated from contract (ContractNoticePrivateSearchQueryResultSetDataContract.cs). 
	/// Do not change manually.
	/// </summary>
	[Serializable]
	public abstract class ContractNoticePrivateSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContractNoticePrivateSearchQueryResultSetModelValueNode, ContractNoticePrivateSearchQueryResultSetModel>
	{
	}


}
