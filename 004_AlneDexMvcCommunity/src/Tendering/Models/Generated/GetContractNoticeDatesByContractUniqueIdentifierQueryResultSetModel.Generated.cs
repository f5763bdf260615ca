/*
 * Holds the dates returned for one contract notice as a tree model. The model class owns
 * twenty-five DateTimeValueNode children, one per date, and its constructor creates each one and
 * registers it with AddChildNode. Each child is exposed through a virtual property with a
 * protected setter. IsDirty combines the base flag with every child's flag, and the constructor
 * attaches a validator whose generated check accepts every instance. Abstract generated bases hold
 * the code, while the empty concrete classes in the second namespace are the types other code
 * refers to: the model, its value-node wrapper, its collection, its collection value node and its
 * validator.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.Mvc.Community.Tendering.Models;
	
	/// <summary>
	/// Marked serializable, so runtime serialization of an instance also walks every node field
	/// below, and each DateTimeValueNode must itself be serializable for that to succeed.
	/// </summary>
	[System.Serializable]
	public abstract class GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelGenerated : MVCModelBase
	{
		/// <summary>
		/// Backing fields are read directly by IsDirty rather than through the virtual properties.
		/// The constructor fills every one of them, so none is null once construction finishes.
		/// </summary>
		private DateTimeValueNode _contractExecutionStartDate;
		private DateTimeValueNode _contractExecutionEndDate;
		private DateTimeValueNode _requestStartDate;
		private DateTimeValueNode _requestOnlinePublishingDate;
		private DateTimeValueNode _nationalOfficialPublishingDate;
		private DateTimeValueNode _internationalOfficialPublishingDate;
		private DateTimeValueNode _dueDateForReceivingReplies;
		private DateTimeValueNode _dueDateForReceivingClarifications;
		private DateTimeValueNode _dueDateForReceivingObjections;
		private DateTimeValueNode _preliminarReportObjectionsDueDate;
		private DateTimeValueNode _openingRepliesDate;
		private DateTimeValueNode _dueDateForVisits;
		private DateTimeValueNode _deadlineToShowInterest;
		private DateTimeValueNode _deadlineToSubmitClarificationsAboutReplies;
		private DateTimeValueNode _deadlineToRequireSMELimitation;
		private DateTimeValueNode _deadlineToReplyClarificationsAboutDraftSpecifications;
		private DateTimeValueNode _auctionStartDateTime;
		private DateTimeValueNode _auctionEndDateTime;
		private DateTimeValueNode _deadline2SubmitClarificationsAboutFinalSpecs;
		private DateTimeValueNode _deadline2ReplyClarificationsAboutFinalSpecs;
		private DateTimeValueNode _awardDecisioPublishingDate;
		private DateTimeValueNode _lotteryPublication;
		private DateTimeValueNode _contractSignatureDate;
		private DateTimeValueNode _offerAcceptancePublishingDate;
		private DateTimeValueNode _dueDateForReceivingObservations;
		/// <summary>
		/// Every date property follows the same pattern as this one: a virtual getter that returns
		/// the backing field and a protected setter that stores into it. Only derived classes can
		/// swap a node.
		/// </summary>
		public virtual DateTimeValueNode ContractExecutionStartDate
		{
			get
			{
				return _contractExecutionStartDate;
			}
			// A node stored here after construction is not passed to AddChildNode by this class,
			// yet IsDirty still reads it. Storing null makes IsDirty throw a
			// NullReferenceException.
			protected set
			{
				_contractExecutionStartDate = value;
			}
		}
		
		public virtual DateTimeValueNode ContractExecutionEndDate
		{
			get
			{
				return _contractExecutionEndDate;
			}
			protected set
			{
				_contractExecutionEndDate = value;
			}
		}
		
		public virtual DateTimeValueNode RequestStartDate
		{
			get
			{
				return _requestStartDate;
			}
			protected set
			{
				_requestStartDate = value;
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
		
		public virtual DateTimeValueNode NationalOfficialPublishingDate
		{
			get
			{
				return _nationalOfficialPublishingDate;
			}
			protected set
			{
				_nationalOfficialPublishingDate = value;
			}
		}
		
		public virtual DateTimeValueNode InternationalOfficialPublishingDate
		{
			get
			{
				return _internationalOfficialPublishingDate;
			}
			protected set
			{
				_internationalOfficialPublishingDate = value;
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
		
		public virtual DateTimeValueNode DueDateForReceivingClarifications
		{
			get
			{
				return _dueDateForReceivingClarifications;
			}
			protected set
			{
				_dueDateForReceivingClarifications = value;
			}
		}
		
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
		
		public virtual DateTimeValueNode DueDateForVisits
		{
			get
			{
				return _dueDateForVisits;
			}
			protected set
			{
				_dueDateForVisits = value;
			}
		}
		
		public virtual DateTimeValueNode DeadlineToShowInterest
		{
			get
			{
				return _deadlineToShowInterest;
			}
			protected set
			{
				_deadlineToShowInterest = value;
			}
		}
		
		public virtual DateTimeValueNode DeadlineToSubmitClarificationsAboutReplies
		{
			get
			{
				return _deadlineToSubmitClarificationsAboutReplies;
			}
			protected set
			{
				_deadlineToSubmitClarificationsAboutReplies = value;
			}
		}
		
		public virtual DateTimeValueNode DeadlineToRequireSMELimitation
		{
			get
			{
				return _deadlineToRequireSMELimitation;
			}
			protected set
			{
				_deadlineToRequireSMELimitation = value;
			}
		}
		
		public virtual DateTimeValueNode DeadlineToReplyClarificationsAboutDraftSpecifications
		{
			get
			{
				return _deadlineToReplyClarificationsAboutDraftSpecifications;
			}
			protected set
			{
				_deadlineToReplyClarificationsAboutDraftSpecifications = value;
			}
		}
		
		public virtual DateTimeValueNode AuctionStartDateTime
		{
			get
			{
				return _auctionStartDateTime;
			}
			protected set
			{
				_auctionStartDateTime = value;
			}
		}
		
		public virtual DateTimeValueNode AuctionEndDateTime
		{
			get
			{
				return _auctionEndDateTime;
			}
			protected set
			{
				_auctionEndDateTime = value;
			}
		}
		
		public virtual DateTimeValueNode Deadline2SubmitClarificationsAboutFinalSpecs
		{
			get
			{
				return _deadline2SubmitClarificationsAboutFinalSpecs;
			}
			protected set
			{
				_deadline2SubmitClarificationsAboutFinalSpecs = value;
			}
		}
		
		public virtual DateTimeValueNode Deadline2ReplyClarificationsAboutFinalSpecs
		{
			get
			{
				return _deadline2ReplyClarificationsAboutFinalSpecs;
			}
			protected set
			{
				_deadline2ReplyClarificationsAboutFinalSpecs = value;
			}
		}
		
		public virtual DateTimeValueNode AwardDecisioPublishingDate
		{
			get
			{
				return _awardDecisioPublishingDate;
			}
			protected set
			{
				_awardDecisioPublishingDate = value;
			}
		}
		
		public virtual DateTimeValueNode LotteryPublication
		{
			get
			{
				return _lotteryPublication;
			}
			protected set
			{
				_lotteryPublication = value;
			}
		}
		
		public virtual DateTimeValueNode ContractSignatureDate
		{
			get
			{
				return _contractSignatureDate;
			}
			protected set
			{
				_contractSignatureDate = value;
			}
		}
		
		public virtual DateTimeValueNode OfferAcceptancePublishingDate
		{
			get
			{
				return _offerAcceptancePublishingDate;
			}
			protected set
			{
				_offerAcceptancePublishingDate = value;
			}
		}
		
		public virtual DateTimeValueNode DueDateForReceivingObservations
		{
			get
			{
				return _dueDateForReceivingObservations;
			}
			protected set
			{
				_dueDateForReceivingObservations = value;
			}
		}
		
		/// <summary>
		/// Reports a change when the base model or any one of the twenty-five date nodes reports
		/// one.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The || chain stops at the first true operand. If base.IsDirty is true, no date
				// node is checked; if only the last node, for observations, is dirty, all
				// twenty-five node flags are read before true is returned.
				return (base.IsDirty || _contractExecutionStartDate.IsDirty || _contractExecutionEndDate.IsDirty || _requestStartDate.IsDirty || _requestOnlinePublishingDate.IsDirty || _nationalOfficialPublishingDate.IsDirty || _internationalOfficialPublishingDate.IsDirty || _dueDateForReceivingReplies.IsDirty || _dueDateForReceivingClarifications.IsDirty || _dueDateForReceivingObjections.IsDirty || _preliminarReportObjectionsDueDate.IsDirty || _openingRepliesDate.IsDirty || _dueDateForVisits.IsDirty || _deadlineToShowInterest.IsDirty || _deadlineToSubmitClarificationsAboutReplies.IsDirty || _deadlineToRequireSMELimitation.IsDirty || _deadlineToReplyClarificationsAboutDraftSpecifications.IsDirty || _auctionStartDateTime.IsDirty || _auctionEndDateTime.IsDirty || _deadline2SubmitClarificationsAboutFinalSpecs.IsDirty || _deadline2ReplyClarificationsAboutFinalSpecs.IsDirty || _awardDecisioPublishingDate.IsDirty || _lotteryPublication.IsDirty || _contractSignatureDate.IsDirty || _offerAcceptancePublishingDate.IsDirty || _dueDateForReceivingObservations.IsDirty);
			}
		}
		
		/// <summary>
		/// Builds the complete child set, so every instance starts with twenty-five distinct,
		/// non-null date nodes and one validator.
		/// </summary>
		public GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelGenerated()
		{
			// Each node is assigned before AddChildNode reads it back through the getter;
			// reversing the pair would pass null. Because the properties are virtual, any override
			// in a derived class runs here, before that class's own constructor body.
			ContractExecutionStartDate = new DateTimeValueNode();
			AddChildNode(ContractExecutionStartDate);
			ContractExecutionEndDate = new DateTimeValueNode();
			AddChildNode(ContractExecutionEndDate);
			RequestStartDate = new DateTimeValueNode();
			AddChildNode(RequestStartDate);
			RequestOnlinePublishingDate = new DateTimeValueNode();
			AddChildNode(RequestOnlinePublishingDate);
			NationalOfficialPublishingDate = new DateTimeValueNode();
			AddChildNode(NationalOfficialPublishingDate);
			InternationalOfficialPublishingDate = new DateTimeValueNode();
			AddChildNode(InternationalOfficialPublishingDate);
			DueDateForReceivingReplies = new DateTimeValueNode();
			AddChildNode(DueDateForReceivingReplies);
			DueDateForReceivingClarifications = new DateTimeValueNode();
			AddChildNode(DueDateForReceivingClarifications);
			DueDateForReceivingObjections = new DateTimeValueNode();
			AddChildNode(DueDateForReceivingObjections);
			PreliminarReportObjectionsDueDate = new DateTimeValueNode();
			AddChildNode(PreliminarReportObjectionsDueDate);
			OpeningRepliesDate = new DateTimeValueNode();
			AddChildNode(OpeningRepliesDate);
			DueDateForVisits = new DateTimeValueNode();
			AddChildNode(DueDateForVisits);
			DeadlineToShowInterest = new DateTimeValueNode();
			AddChildNode(DeadlineToShowInterest);
			DeadlineToSubmitClarificationsAboutReplies = new DateTimeValueNode();
			AddChildNode(DeadlineToSubmitClarificationsAboutReplies);
			DeadlineToRequireSMELimitation = new DateTimeValueNode();
			AddChildNode(DeadlineToRequireSMELimitation);
			DeadlineToReplyClarificationsAboutDraftSpecifications = new DateTimeValueNode();
			AddChildNode(DeadlineToReplyClarificationsAboutDraftSpecifications);
			AuctionStartDateTime = new DateTimeValueNode();
			AddChildNode(AuctionStartDateTime);
			AuctionEndDateTime = new DateTimeValueNode();
			AddChildNode(AuctionEndDateTime);
			Deadline2SubmitClarificationsAboutFinalSpecs = new DateTimeValueNode();
			AddChildNode(Deadline2SubmitClarificationsAboutFinalSpecs);
			Deadline2ReplyClarificationsAboutFinalSpecs = new DateTimeValueNode();
			AddChildNode(Deadline2ReplyClarificationsAboutFinalSpecs);
			AwardDecisioPublishingDate = new DateTimeValueNode();
			AddChildNode(AwardDecisioPublishingDate);
			LotteryPublication = new DateTimeValueNode();
			AddChildNode(LotteryPublication);
			ContractSignatureDate = new DateTimeValueNode();
			AddChildNode(ContractSignatureDate);
			OfferAcceptancePublishingDate = new DateTimeValueNode();
			AddChildNode(OfferAcceptancePublishingDate);
			DueDateForReceivingObservations = new DateTimeValueNode();
			AddChildNode(DueDateForReceivingObservations);
			// Attaches the concrete validator from the second namespace to the inherited Validator
			// member, so validation of this model goes through its OnValidate.
			Validator = new GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelValidator();
		}
	}
	
	
	/// <summary>
	/// Generic validator bound to the concrete model type; the concrete validator class derives
	/// from it and adds only a constructor.
	/// </summary>
	[System.Serializable]
	public abstract class GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModel>
	{
		protected override bool OnValidate(GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModel node)
		{
			// No date is inspected, so this returns true for every node, including one whose dates
			// are all unset.
			bool isValid = true;
			return isValid;
		}
		
		
	}
	
	
	/// <summary>
	/// Wraps a whole model instance as a single value node, so a result set can be held where a
	/// value node is expected.
	/// </summary>
	[System.Serializable]
	public abstract class GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModel>
	{
		/// <summary>
		/// Leaves the wrapped value to whatever the base default constructor sets.
		/// </summary>
		public GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelValueNodeGenerated() : base()
		{
		}
		
		/// <summary>
		/// Hands the given model straight to the base constructor, which holds it as the node's
		/// value.
		/// </summary>
		public GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelValueNodeGenerated(GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModel value) : base(value)
		{
		}
	}
	
	
	/// <summary>
	/// Collection type over the model, built on NodeBase of the concrete model and adding no
	/// members of its own.
	/// </summary>
	[System.Serializable]
	public abstract class GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelCollectionGenerated : NodeBase<GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModel>
	{
	}
	
	
	/// <summary>
	/// Collection of wrapped models, typed by both the value-node class and the model class it
	/// wraps.
	/// </summary>
	[System.Serializable]
	public abstract class GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelValueNode, GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModel>
	{
	}
}

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// Concrete model that other code instantiates; all of its fields, properties, dirty tracking
	/// and validator come from the generated base.
	/// </summary>
	[System.Serializable]
	public class GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModel : Generated.GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelGenerated
	{
		
	}
	
	/// <summary>
	/// Concrete value node; both constructors simply forward to the generated base, the second
	/// passing the wrapped model on.
	/// </summary>
	[System.Serializable]
	public class GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelValueNode : Generated.GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelValueNodeGenerated
	{
		public GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelValueNode() : base()
		{
		}
		
		public GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelValueNode(GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModel value) : base(value)
		{
		}
	}
	
	/// <summary>
	/// Concrete collection with no members beyond the generated base.
	/// </summary>
	[System.Serializable]
	public class GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelCollection : Generated.GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelCollectionGenerated
	{
	}
	
	/// <summary>
	/// Concrete collection value node, creatable only empty through its parameterless constructor.
	/// </summary>
	[System.Serializable]
	public class GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode : Generated.GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		public GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode() : base()
		{
		}
	}
	
	/// <summary>
	/// Concrete validator that the model constructor creates; it inherits the generated OnValidate
	/// unchanged.
	/// </summary>
	[System.Serializable]
	public class GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelValidator : Generated.GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelValidatorGenerated
	{
		public GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelValidator() : base()
		{
		}
	}
}
