/*
 * Defines the result-set model of the contract-notice-by-code query as 29 typed value nodes: 17
 * string, 8 date-time, 2 Int32, 1 boolean and 1 contract-notice-state node. The constructor
 * creates every node, passes each one to AddChildNode in declaration order, and then sets
 * Validator. IsDirty reports a change when the base or any of the 29 nodes is dirty. A new field
 * needs three edits: a property and backing field, a create-and-add pair in the constructor, and a
 * term in IsDirty.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[Serializable]
	public abstract class GetContractNoticeByCodeInMarketplaceQueryResultSetModelGenerated : MVCModelBase
	{
		/// <summary>
		/// Every property follows this pattern: the getter is public and virtual, and the setter is
		/// protected, so only this class and subclasses can replace a node. Replacing a node
		/// through the setter does not call AddChildNode again, so the node added in the
		/// constructor stays the registered child. IsDirty reads the backing field, not the getter,
		/// so overriding a getter does not change what IsDirty checks.
		/// </summary>
		public virtual StringValueNode Code
		{
			get
			{
				return _code;
			}
		
			protected set
			{
				_code = value;
			}
		}
		private StringValueNode _code;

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
		private StringValueNode _uniqueIdentifier;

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
		private StringValueNode _requestName;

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
		private StringValueNode _requestReference;

		public virtual StringValueNode Description
		{
			get
			{
				return _description;
			}
		
			protected set
			{
				_description = value;
			}
		}
		private StringValueNode _description;

		public virtual StringValueNode PPI
		{
			get
			{
				return _pPI;
			}
		
			protected set
			{
				_pPI = value;
			}
		}
		private StringValueNode _pPI;

		public virtual StringValueNode RequestUniqueIdentifier
		{
			get
			{
				return _requestUniqueIdentifier;
			}
		
			protected set
			{
				_requestUniqueIdentifier = value;
			}
		}
		private StringValueNode _requestUniqueIdentifier;

		public virtual StringValueNode RequestSerialNumber
		{
			get
			{
				return _requestSerialNumber;
			}
		
			protected set
			{
				_requestSerialNumber = value;
			}
		}
		private StringValueNode _requestSerialNumber;

		/// <summary>
		/// This is the only boolean node in the model; it is created and registered like the string
		/// nodes.
		/// </summary>
		public virtual BooleanValueNode MostRecent
		{
			get
			{
				return _mostRecent;
			}
		
			protected set
			{
				_mostRecent = value;
			}
		}
		private BooleanValueNode _mostRecent;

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
		private StringValueNode _buyerDossierUniqueIdentifier;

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
		private StringValueNode _procedureProfileName;

		/// <summary>
		/// This is one of two Int32 nodes; CurrentVersion is the other. Neither is tied to the
		/// other by any code in this class.
		/// </summary>
		public virtual Int32ValueNode ProcedureProfileVersion
		{
			get
			{
				return _procedureProfileVersion;
			}
		
			protected set
			{
				_procedureProfileVersion = value;
			}
		}
		private Int32ValueNode _procedureProfileVersion;

		public virtual StringValueNode MessageBoxRequestAddress
		{
			get
			{
				return _messageBoxRequestAddress;
			}
		
			protected set
			{
				_messageBoxRequestAddress = value;
			}
		}
		private StringValueNode _messageBoxRequestAddress;

		public virtual StringValueNode MessageBoxBuyerDossierAddress
		{
			get
			{
				return _messageBoxBuyerDossierAddress;
			}
		
			protected set
			{
				_messageBoxBuyerDossierAddress = value;
			}
		}
		private StringValueNode _messageBoxBuyerDossierAddress;

		/// <summary>
		/// The type is fully qualified from Fenlalio.CommonLibrary.MvcBase.Common.Models, not the
		/// ValueNodes namespace imported above. It is still created with new and registered like
		/// the other nodes.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractNoticeStateValueNode ContractNoticeState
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
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractNoticeStateValueNode _contractNoticeState;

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
		private StringValueNode _market;

		public virtual StringValueNode FullLocation
		{
			get
			{
				return _fullLocation;
			}
		
			protected set
			{
				_fullLocation = value;
			}
		}
		private StringValueNode _fullLocation;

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
		private StringValueNode _managingAuthorityCompanyCode;

		public virtual StringValueNode ContractingAuthorityCompanyCode
		{
			get
			{
				return _contractingAuthorityCompanyCode;
			}
		
			protected set
			{
				_contractingAuthorityCompanyCode = value;
			}
		}
		private StringValueNode _contractingAuthorityCompanyCode;

		/// <summary>
		/// This is the first of eight DateTimeValueNode properties. Each is created empty in the
		/// constructor and carries no default date set here.
		/// </summary>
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
		private DateTimeValueNode _requestOnlinePublishingDate;

		/// <summary>
		/// This is stored as a plain string node. Nothing in this class applies it to the date-time
		/// nodes around it.
		/// </summary>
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
		private StringValueNode _timeZone;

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
		private DateTimeValueNode _dueDateForReceivingReplies;

		public virtual DateTimeValueNode DueDateRenewingContract
		{
			get
			{
				return _dueDateRenewingContract;
			}
		
			protected set
			{
				_dueDateRenewingContract = value;
			}
		}
		private DateTimeValueNode _dueDateRenewingContract;

		public virtual DateTimeValueNode DueDateForReceivingObjections
		{
			get
			{
				return _dueDateForReceivingObjections;
			}
		
			protected set
			{
				_dueDateForReceivingObjections = value;
			}
		}
		private DateTimeValueNode _dueDateForReceivingObjections;

		public virtual DateTimeValueNode PreliminarReportObjectionsDueDate
		{
			get
			{
				return _preliminarReportObjectionsDueDate;
			}
		
			protected set
			{
				_preliminarReportObjectionsDueDate = value;
			}
		}
		private DateTimeValueNode _preliminarReportObjectionsDueDate;

		public virtual DateTimeValueNode OpeningRepliesDate
		{
			get
			{
				return _openingRepliesDate;
			}
		
			protected set
			{
				_openingRepliesDate = value;
			}
		}
		private DateTimeValueNode _openingRepliesDate;

		public virtual Int32ValueNode CurrentVersion
		{
			get
			{
				return _currentVersion;
			}
		
			protected set
			{
				_currentVersion = value;
			}
		}
		private Int32ValueNode _currentVersion;

		public virtual DateTimeValueNode PublishingPlan
		{
			get
			{
				return _publishingPlan;
			}
		
			protected set
			{
				_publishingPlan = value;
			}
		}
		private DateTimeValueNode _publishingPlan;

		public virtual DateTimeValueNode AwardDecisionPublishingDate
		{
			get
			{
				return _awardDecisionPublishingDate;
			}
		
			protected set
			{
				_awardDecisionPublishingDate = value;
			}
		}
		private DateTimeValueNode _awardDecisionPublishingDate;

		/// <summary>
		/// The override chains base.IsDirty with all 29 backing fields using short-circuit OR. It
		/// needs every field to be non-null, which the constructor ensures. A subclass that passes
		/// null to a protected setter makes this getter throw once evaluation reaches that field.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Example: if only Market is dirty, base.IsDirty and the fifteen fields before
				// _market evaluate false, _market.IsDirty returns true, and the remaining thirteen
				// fields are not read.
				return base.IsDirty || _code.IsDirty || _uniqueIdentifier.IsDirty || _requestName.IsDirty || _requestReference.IsDirty || _description.IsDirty || _pPI.IsDirty || _requestUniqueIdentifier.IsDirty || _requestSerialNumber.IsDirty || _mostRecent.IsDirty || _buyerDossierUniqueIdentifier.IsDirty || _procedureProfileName.IsDirty || _procedureProfileVersion.IsDirty || _messageBoxRequestAddress.IsDirty || _messageBoxBuyerDossierAddress.IsDirty || _contractNoticeState.IsDirty || _market.IsDirty || _fullLocation.IsDirty || _managingAuthorityCompanyCode.IsDirty || _contractingAuthorityCompanyCode.IsDirty || _requestOnlinePublishingDate.IsDirty || _timeZone.IsDirty || _dueDateForReceivingReplies.IsDirty || _dueDateRenewingContract.IsDirty || _dueDateForReceivingObjections.IsDirty || _preliminarReportObjectionsDueDate.IsDirty || _openingRepliesDate.IsDirty || _currentVersion.IsDirty || _publishingPlan.IsDirty || _awardDecisionPublishingDate.IsDirty;
			}
		}

		/// <summary>
		/// The base constructor runs first, and then the nodes are built in the same order that
		/// IsDirty checks them. Each assignment calls the virtual setter and each AddChildNode call
		/// reads the virtual getter. Overrides in a subclass therefore run here, before that
		/// subclass's constructor body has executed.
		/// </summary>
		public GetContractNoticeByCodeInMarketplaceQueryResultSetModelGenerated() : base()
		{
			// Each node is assigned before it is passed to AddChildNode, so the getter returns the
			// new instance rather than null.
			Code = new StringValueNode();
			AddChildNode(Code);
			
			UniqueIdentifier = new StringValueNode();
			AddChildNode(UniqueIdentifier);
			
			RequestName = new StringValueNode();
			AddChildNode(RequestName);
			
			RequestReference = new StringValueNode();
			AddChildNode(RequestReference);
			
			Description = new StringValueNode();
			AddChildNode(Description);
			
			PPI = new StringValueNode();
			AddChildNode(PPI);
			
			RequestUniqueIdentifier = new StringValueNode();
			AddChildNode(RequestUniqueIdentifier);
			
			RequestSerialNumber = new StringValueNode();
			AddChildNode(RequestSerialNumber);
			
			MostRecent = new BooleanValueNode();
			AddChildNode(MostRecent);
			
			BuyerDossierUniqueIdentifier = new StringValueNode();
			AddChildNode(BuyerDossierUniqueIdentifier);
			
			ProcedureProfileName = new StringValueNode();
			AddChildNode(ProcedureProfileName);
			
			ProcedureProfileVersion = new Int32ValueNode();
			AddChildNode(ProcedureProfileVersion);
			
			MessageBoxRequestAddress = new StringValueNode();
			AddChildNode(MessageBoxRequestAddress);
			
			MessageBoxBuyerDossierAddress = new StringValueNode();
			AddChildNode(MessageBoxBuyerDossierAddress);
			
			ContractNoticeState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractNoticeStateValueNode();
			AddChildNode(ContractNoticeState);
			
			Market = new StringValueNode();
			AddChildNode(Market);
			
			FullLocation = new StringValueNode();
			AddChildNode(FullLocation);
			
			ManagingAuthorityCompanyCode = new StringValueNode();
			AddChildNode(ManagingAuthorityCompanyCode);
			
			ContractingAuthorityCompanyCode = new StringValueNode();
			AddChildNode(ContractingAuthorityCompanyCode);
			
			RequestOnlinePublishingDate = new DateTimeValueNode();
			AddChildNode(RequestOnlinePublishingDate);
			
			TimeZone = new StringValueNode();
			AddChildNode(TimeZone);
			
			DueDateForReceivingReplies = new DateTimeValueNode();
			AddChildNode(DueDateForReceivingReplies);
			
			DueDateRenewingContract = new DateTimeValueNode();
			AddChildNode(DueDateRenewingContract);
			
			DueDateForReceivingObjections = new DateTimeValueNode();
			AddChildNode(DueDateForReceivingObjections);
			
			PreliminarReportObjectionsDueDate = new DateTimeValueNode();
			AddChildNode(PreliminarReportObjectionsDueDate);
			
			OpeningRepliesDate = new DateTimeValueNode();
			AddChildNode(OpeningRepliesDate);
			
			CurrentVersion = new Int32ValueNode();
			AddChildNode(CurrentVersion);
			
			PublishingPlan = new DateTimeValueNode();
			AddChildNode(PublishingPlan);
			
			AwardDecisionPublishingDate = new DateTimeValueNode();
			AddChildNode(AwardDecisionPublishingDate);
			
			// The validator is set last, after all child nodes exist. The validator type shown
			// here adds no override to the generated validator, whose OnValidate returns true, so
			// validation of this model never fails on its own.
			Validator = new AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeByCodeInMarketplaceQueryResultSetModelValidator();
		}
	}
}
