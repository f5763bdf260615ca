/*
 * Defines WCF message contracts for tendering status and permission checks, each as a request and
 * a response pair. Fields and properties live in the classes of the Generated namespace. The
 * classes of the same name without the suffix derive from them and add only constructors that pass
 * an IRequestCaller or a RequestMessageInfo on to the base. A caller builds a request through one
 * of those public constructors and then assigns its body members. The service answers with the
 * matching response type, whose members carry the result. Every Generated class in this file
 * implements IExtensibleDataObject, so the data contract serializer can keep elements it has no
 * member for.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Adds no members of its own. All three constructors pass straight to the Generated base, so
	/// any body members a caller needs come from that base and must be set after construction.
	/// </summary>
	[MessageContract]
	public class CheckAwardCreationStateRequestMessage : Generated.CheckAwardCreationStateRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so code outside the hierarchy has to supply caller information through one of
		/// the public constructors, while subclasses can still chain to a parameterless base.
		/// </summary>
		protected CheckAwardCreationStateRequestMessage()
		{
		}
		
		/// <summary>
		/// Passes the caller to the base class unchanged and sets nothing else, so body members
		/// keep their default values until they are assigned.
		/// </summary>
		public CheckAwardCreationStateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Does the same as the IRequestCaller overload but starts from a RequestMessageInfo, so
		/// either form of caller data can open a request.
		/// </summary>
		public CheckAwardCreationStateRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Carries two independent flags, so a reply can report that creation is finished, that the
	/// window has expired, both or neither. The class has no explicit constructor, which leaves it
	/// with the implicit public parameterless one.
	/// </summary>
	[MessageContract()]
	public class CheckAwardCreationStateResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Starts at false, so a reply that never sets it reads the same as one that sets it to
		/// false.
		/// </summary>
		private Boolean _awardCreationFinished;
		
		/// <summary>
		/// Kept apart from the finished flag, so the caller must read both to tell an unfinished
		/// creation from an expired one.
		/// </summary>
		private Boolean _awardCreationTimeWindowExpired;
		/// <summary>
		/// [NonSerialized] keeps this field out of formatter-based serialization of the object. The
		/// data contract serializer reaches it only through the ExtensionData property.
		/// </summary>
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Being a body member, the value travels in the message body rather than in a header.
		/// </summary>
		[MessageBodyMember()]
		public Boolean AwardCreationFinished
		{
			get
			{
				return _awardCreationFinished;
			}
			set
			{
				this._awardCreationFinished = value;
			}
		}
		
		/// <summary>
		/// Sent as a separate body element next to AwardCreationFinished, with the same default of
		/// false.
		/// </summary>
		[MessageBodyMember()]
		public Boolean AwardCreationTimeWindowExpired
		{
			get
			{
				return _awardCreationTimeWindowExpired;
			}
			set
			{
				this._awardCreationTimeWindowExpired = value;
			}
		}
		/// <summary>
		/// The serializer fills this with elements it could not map to a member while reading, and
		/// writes them back out when the same object is sent again. It stays null when nothing
		/// unknown arrived.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Empty subclass, so service operations can name the response type without the Generated
	/// suffix while every member comes from the base.
	/// </summary>
	[MessageContract()]
	public class CheckAwardCreationStateResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CheckAwardCreationStateResponseMessageGenerated
	{
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Request that names one comparative analysis by its numeric id. The constructor set mirrors
	/// the other requests and hands caller data to RequestMessageDataContract.
	/// </summary>
	[MessageContract()]
	public class CheckComparativeAnalysisCreationStateRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// A long that starts at 0, so a request sent without setting it carries 0 as the id.
		/// </summary>
		private long _comparativeAnalysisId;
		/// <summary>
		/// Excluded from formatter serialization. Unknown elements reach it only through
		/// ExtensionData.
		/// </summary>
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, so only derived classes can create the request without caller data.
		/// </summary>
		protected CheckComparativeAnalysisCreationStateRequestMessageGenerated()
		{
		}
		
		/// <summary>
		/// Hands the caller to RequestMessageDataContract. ComparativeAnalysisId still has to be
		/// assigned afterwards.
		/// </summary>
		public CheckComparativeAnalysisCreationStateRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Same as the caller overload, starting from a RequestMessageInfo instead.
		/// </summary>
		public CheckComparativeAnalysisCreationStateRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		
		/// <summary>
		/// The only body member of this request, so it is the only input the operation gets besides
		/// the caller data held by the base.
		/// </summary>
		[MessageBodyMember()]
		public long ComparativeAnalysisId
		{
			get
			{
				return _comparativeAnalysisId;
			}
			set
			{
				this._comparativeAnalysisId = value;
			}
		}
		/// <summary>
		/// Storage for unmapped elements, read and written by the data contract serializer through
		/// IExtensibleDataObject.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Adds nothing but constructors that forward to the Generated base, so the body members and
	/// ExtensionData are inherited unchanged.
	/// </summary>
	[MessageContract()]
	public class CheckComparativeAnalysisCreationStateRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CheckComparativeAnalysisCreationStateRequestMessageGenerated
	{
		/// <summary>
		/// Chains to the protected base constructor, which keeps parameterless creation inside the
		/// hierarchy.
		/// </summary>
		protected CheckComparativeAnalysisCreationStateRequestMessage()
		{
		}
		
		/// <summary>
		/// Forwards the caller unchanged. The id has to be set afterwards.
		/// </summary>
		public CheckComparativeAnalysisCreationStateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Forwards a RequestMessageInfo unchanged to the Generated base.
		/// </summary>
		public CheckComparativeAnalysisCreationStateRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Response with a single flag. Unlike the award reply it has no expiry flag, so false here
	/// only means the creation is not reported as finished.
	/// </summary>
	[MessageContract()]
	public class CheckComparativeAnalysisCreationStateResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Defaults to false when the service leaves it unset.
		/// </summary>
		private Boolean _comparativeAnalysisCreationFinished;
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Sent as the only body element of the reply.
		/// </summary>
		[MessageBodyMember()]
		public Boolean ComparativeAnalysisCreationFinished
		{
			get
			{
				return _comparativeAnalysisCreationFinished;
			}
			set
			{
				this._comparativeAnalysisCreationFinished = value;
			}
		}
		/// <summary>
		/// Unknown elements from an incoming reply are held here and sent out again if the object
		/// is reused.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Exposes the Generated response under the suffix-free name without adding members.
	/// </summary>
	[MessageContract()]
	public class CheckComparativeAnalysisCreationStateResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CheckComparativeAnalysisCreationStateResponseMessageGenerated
	{
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Request keyed by one opening phase id, paired with a reply that reports whether decryption
	/// has finished.
	/// </summary>
	[MessageContract()]
	public class CheckEnvelopesDecryptionStateRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// A long that starts at 0 when left unset.
		/// </summary>
		private long _openingPhaseId;
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, as in the other requests, so public creation goes through the constructors
		/// that take caller data.
		/// </summary>
		protected CheckEnvelopesDecryptionStateRequestMessageGenerated()
		{
		}
		
		/// <summary>
		/// Passes the caller to the base. OpeningPhaseId stays 0 until it is assigned.
		/// </summary>
		public CheckEnvelopesDecryptionStateRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// RequestMessageInfo overload. It sets no body member either.
		/// </summary>
		public CheckEnvelopesDecryptionStateRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		
		/// <summary>
		/// The one body member the operation receives for this check.
		/// </summary>
		[MessageBodyMember()]
		public long OpeningPhaseId
		{
			get
			{
				return _openingPhaseId;
			}
			set
			{
				this._openingPhaseId = value;
			}
		}
		/// <summary>
		/// Filled and read by the serializer only when elements arrive that map to no member.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Suffix-free request type. Its constructors only forward to the Generated base.
	/// </summary>
	[MessageContract()]
	public class CheckEnvelopesDecryptionStateRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CheckEnvelopesDecryptionStateRequestMessageGenerated
	{
		/// <summary>
		/// Chains to the protected Generated constructor.
		/// </summary>
		protected CheckEnvelopesDecryptionStateRequestMessage()
		{
		}
		
		/// <summary>
		/// Forwards the caller unchanged.
		/// </summary>
		public CheckEnvelopesDecryptionStateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Forwards the RequestMessageInfo unchanged.
		/// </summary>
		public CheckEnvelopesDecryptionStateRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Single-flag reply for the decryption check.
	/// </summary>
	[MessageContract()]
	public class CheckEnvelopesDecryptionStateResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Reads false unless the service sets it.
		/// </summary>
		private Boolean _decryptionFinished;
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Sent in the message body as the whole result of the check.
		/// </summary>
		[MessageBodyMember()]
		public Boolean DecryptionFinished
		{
			get
			{
				return _decryptionFinished;
			}
			set
			{
				this._decryptionFinished = value;
			}
		}
		/// <summary>
		/// Holds elements the serializer had no member for, so they survive a round trip.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Suffix-free response type with every member inherited.
	/// </summary>
	[MessageContract()]
	public class CheckEnvelopesDecryptionStateResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CheckEnvelopesDecryptionStateResponseMessageGenerated
	{
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Request carrying three inputs: a text identifier, an opening date and time, and a phase id.
	/// Each is a separate body member, and each keeps its type's default until assigned.
	/// </summary>
	[MessageContract()]
	public class CheckIfBiddersListCanBePublishedRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// A string that stays null when unset, so the receiving side may get no value for it.
		/// </summary>
		private String _pPINumber;
		
		/// <summary>
		/// A DateTime struct that defaults to DateTime.MinValue when unset, not to a null or
		/// missing value. A receiver cannot tell an omitted time from that minimum date.
		/// </summary>
		private System.DateTime _effectiveOpeningDateTime;
		
		/// <summary>
		/// Defaults to 0 like the other long ids in this file.
		/// </summary>
		private long _phaseId;
		/// <summary>
		/// Kept out of formatter serialization and used only through ExtensionData.
		/// </summary>
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, so creation outside the hierarchy needs caller data.
		/// </summary>
		protected CheckIfBiddersListCanBePublishedRequestMessageGenerated()
		{
		}
		
		/// <summary>
		/// Passes the caller on. All three body members still hold their defaults afterwards.
		/// </summary>
		public CheckIfBiddersListCanBePublishedRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// RequestMessageInfo overload with the same behaviour.
		/// </summary>
		public CheckIfBiddersListCanBePublishedRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		
		/// <summary>
		/// The property name keeps the field's casing and is used as it stands.
		/// </summary>
		[MessageBodyMember()]
		public String PPINumber
		{
			get
			{
				return _pPINumber;
			}
			set
			{
				this._pPINumber = value;
			}
		}
		
		/// <summary>
		/// Carried with its DateTimeKind as set by the caller, because this type does no conversion
		/// of its own.
		/// </summary>
		[MessageBodyMember()]
		public System.DateTime EffectiveOpeningDateTime
		{
			get
			{
				return _effectiveOpeningDateTime;
			}
			set
			{
				this._effectiveOpeningDateTime = value;
			}
		}
		
		/// <summary>
		/// Phase id sent alongside the text identifier and the opening time.
		/// </summary>
		[MessageBodyMember()]
		public long PhaseId
		{
			get
			{
				return _phaseId;
			}
			set
			{
				this._phaseId = value;
			}
		}
		/// <summary>
		/// Extension slot for elements this contract does not declare.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Suffix-free request. It only forwards its constructors.
	/// </summary>
	[MessageContract()]
	public class CheckIfBiddersListCanBePublishedRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CheckIfBiddersListCanBePublishedRequestMessageGenerated
	{
		/// <summary>
		/// Chains to the protected base constructor.
		/// </summary>
		protected CheckIfBiddersListCanBePublishedRequestMessage()
		{
		}
		
		/// <summary>
		/// Forwards the caller to the Generated base.
		/// </summary>
		public CheckIfBiddersListCanBePublishedRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Forwards the RequestMessageInfo to the Generated base.
		/// </summary>
		public CheckIfBiddersListCanBePublishedRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// The reply reports two separate publication flags rather than a single yes or no, so the
	/// caller reads each list's state on its own.
	/// </summary>
	[MessageContract()]
	public class CheckIfBiddersListCanBePublishedResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// False by default, so an unset flag reads as not published.
		/// </summary>
		private Boolean _biddersListIsPublished;
		
		/// <summary>
		/// Independent of the other flag, so the two can disagree in either direction.
		/// </summary>
		private Boolean _biddersRepliesListIsPublished;
		/// <summary>
		/// Excluded from formatter serialization. It is reached through ExtensionData.
		/// </summary>
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// First of the two body flags in the reply.
		/// </summary>
		[MessageBodyMember()]
		public Boolean BiddersListIsPublished
		{
			get
			{
				return _biddersListIsPublished;
			}
			set
			{
				this._biddersListIsPublished = value;
			}
		}
		
		/// <summary>
		/// Second body flag, also false when unset.
		/// </summary>
		[MessageBodyMember()]
		public Boolean BiddersRepliesListIsPublished
		{
			get
			{
				return _biddersRepliesListIsPublished;
			}
			set
			{
				this._biddersRepliesListIsPublished = value;
			}
		}
		/// <summary>
		/// Unknown elements of an incoming reply are kept here.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Suffix-free response type with no additions.
	/// </summary>
	[MessageContract()]
	public class CheckIfBiddersListCanBePublishedResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CheckIfBiddersListCanBePublishedResponseMessageGenerated
	{
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Request with two long ids, an inbox and a phase. Both default to 0 and travel as separate
	/// body members.
	/// </summary>
	[MessageContract()]
	public class CheckIfDisqualifiedEnvelopesHaveNonConformityRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Starts at 0 when the caller does not assign it.
		/// </summary>
		private long _inboxId;
		
		/// <summary>
		/// Also starts at 0 and is independent of the inbox id.
		/// </summary>
		private long _phaseId;
		/// <summary>
		/// Kept out of formatter serialization and reached through ExtensionData.
		/// </summary>
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, leaving only the caller-data constructors public.
		/// </summary>
		protected CheckIfDisqualifiedEnvelopesHaveNonConformityRequestMessageGenerated()
		{
		}
		
		/// <summary>
		/// Forwards the caller. Both ids still have to be set.
		/// </summary>
		public CheckIfDisqualifiedEnvelopesHaveNonConformityRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// RequestMessageInfo overload, also leaving both ids at 0.
		/// </summary>
		public CheckIfDisqualifiedEnvelopesHaveNonConformityRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		
		/// <summary>
		/// First of the two body ids.
		/// </summary>
		[MessageBodyMember()]
		public long InboxId
		{
			get
			{
				return _inboxId;
			}
			set
			{
				this._inboxId = value;
			}
		}
		
		/// <summary>
		/// Second body id.
		/// </summary>
		[MessageBodyMember()]
		public long PhaseId
		{
			get
			{
				return _phaseId;
			}
			set
			{
				this._phaseId = value;
			}
		}
		/// <summary>
		/// Holds elements the serializer could not map to either id.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Suffix-free request. Its constructors only forward to the base.
	/// </summary>
	[MessageContract()]
	public class CheckIfDisqualifiedEnvelopesHaveNonConformityRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CheckIfDisqualifiedEnvelopesHaveNonConformityRequestMessageGenerated
	{
		/// <summary>
		/// Chains to the protected Generated constructor.
		/// </summary>
		protected CheckIfDisqualifiedEnvelopesHaveNonConformityRequestMessage()
		{
		}
		
		/// <summary>
		/// Forwards the caller unchanged.
		/// </summary>
		public CheckIfDisqualifiedEnvelopesHaveNonConformityRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Forwards the RequestMessageInfo unchanged.
		/// </summary>
		public CheckIfDisqualifiedEnvelopesHaveNonConformityRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// The reply has a single Success flag, so the answer is one yes or no.
	/// </summary>
	[MessageContract()]
	public class CheckIfDisqualifiedEnvelopesHaveNonConformityResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// False unless the service sets it, so an unset reply reads as not successful.
		/// </summary>
		private Boolean _success;
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// The only body member, which makes it the whole answer to the check.
		/// </summary>
		[MessageBodyMember()]
		public Boolean Success
		{
			get
			{
				return _success;
			}
			set
			{
				this._success = value;
			}
		}
		/// <summary>
		/// Extension slot for undeclared elements.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Suffix-free response type with every member inherited.
	/// </summary>
	[MessageContract()]
	public class CheckIfDisqualifiedEnvelopesHaveNonConformityResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CheckIfDisqualifiedEnvelopesHaveNonConformityResponseMessageGenerated
	{
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Request made of two strings and a location object. The reference members stay null until
	/// assigned, so the receiving side may get empty body elements for them.
	/// </summary>
	[MessageContract()]
	public class CheckIfEvaluationIsNeededRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Text identifier. It is null by default.
		/// </summary>
		private String _documentUniqueIdentifier;
		
		/// <summary>
		/// Null by default. It travels independently of the document identifier.
		/// </summary>
		private String _supplierCompanyCode;
		
		/// <summary>
		/// A data contract from the marketplace contracts. It is sent as a nested body element and
		/// is null when unset.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationLocationDataContract _location;
		/// <summary>
		/// Kept out of formatter serialization and reached through ExtensionData.
		/// </summary>
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, so public creation goes through the caller-data constructors.
		/// </summary>
		protected CheckIfEvaluationIsNeededRequestMessageGenerated()
		{
		}
		
		/// <summary>
		/// Forwards the caller. The three body members stay null.
		/// </summary>
		public CheckIfEvaluationIsNeededRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// RequestMessageInfo overload with the same effect.
		/// </summary>
		public CheckIfEvaluationIsNeededRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		
		/// <summary>
		/// First string body member of the request.
		/// </summary>
		[MessageBodyMember()]
		public String DocumentUniqueIdentifier
		{
			get
			{
				return _documentUniqueIdentifier;
			}
			set
			{
				this._documentUniqueIdentifier = value;
			}
		}
		
		/// <summary>
		/// Second string body member. Neither string is validated by this type.
		/// </summary>
		[MessageBodyMember()]
		public String SupplierCompanyCode
		{
			get
			{
				return _supplierCompanyCode;
			}
			set
			{
				this._supplierCompanyCode = value;
			}
		}
		
		/// <summary>
		/// The property hands back the same reference the caller stored, so changes to that object
		/// after assignment still show in what gets sent.
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationLocationDataContract Location
		{
			get
			{
				return _location;
			}
			set
			{
				this._location = value;
			}
		}
		/// <summary>
		/// Extension slot for elements outside this contract.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Suffix-free request with forwarding constructors only.
	/// </summary>
	[MessageContract()]
	public class CheckIfEvaluationIsNeededRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CheckIfEvaluationIsNeededRequestMessageGenerated
	{
		/// <summary>
		/// Chains to the protected Generated constructor.
		/// </summary>
		protected CheckIfEvaluationIsNeededRequestMessage()
		{
		}
		
		/// <summary>
		/// Forwards the caller unchanged.
		/// </summary>
		public CheckIfEvaluationIsNeededRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Forwards the RequestMessageInfo unchanged.
		/// </summary>
		public CheckIfEvaluationIsNeededRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Reply with one flag saying whether an evaluation is needed.
	/// </summary>
	[MessageContract()]
	public class CheckIfEvaluationIsNeededResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Defaults to false, so an unset reply reads as no evaluation needed.
		/// </summary>
		private Boolean _supplierEvaluationIsNeeded;
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Sole body member of the reply.
		/// </summary>
		[MessageBodyMember()]
		public Boolean SupplierEvaluationIsNeeded
		{
			get
			{
				return _supplierEvaluationIsNeeded;
			}
			set
			{
				this._supplierEvaluationIsNeeded = value;
			}
		}
		/// <summary>
		/// Holds any elements the serializer did not recognise.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Suffix-free response type.
	/// </summary>
	[MessageContract()]
	public class CheckIfEvaluationIsNeededResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CheckIfEvaluationIsNeededResponseMessageGenerated
	{
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Request keyed by one reply id, paired with a reply that reports whether the import has
	/// finished.
	/// </summary>
	[MessageContract()]
	public class CheckReplyPriceListImportStateRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// A long that starts at 0 when unset.
		/// </summary>
		private long _procedureReplyId;
		/// <summary>
		/// Kept out of formatter serialization and reached through ExtensionData.
		/// </summary>
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, so parameterless creation stays inside the hierarchy.
		/// </summary>
		protected CheckReplyPriceListImportStateRequestMessageGenerated()
		{
		}
		
		/// <summary>
		/// Forwards the caller. ProcedureReplyId must be assigned afterwards.
		/// </summary>
		public CheckReplyPriceListImportStateRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// RequestMessageInfo overload.
		/// </summary>
		public CheckReplyPriceListImportStateRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		
		/// <summary>
		/// The only body input for this check.
		/// </summary>
		[MessageBodyMember()]
		public long ProcedureReplyId
		{
			get
			{
				return _procedureReplyId;
			}
			set
			{
				this._procedureReplyId = value;
			}
		}
		/// <summary>
		/// Extension slot for undeclared elements.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Suffix-free request that only forwards its constructors.
	/// </summary>
	[MessageContract()]
	public class CheckReplyPriceListImportStateRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CheckReplyPriceListImportStateRequestMessageGenerated
	{
		/// <summary>
		/// Chains to the protected base constructor.
		/// </summary>
		protected CheckReplyPriceListImportStateRequestMessage()
		{
		}
		
		/// <summary>
		/// Forwards the caller.
		/// </summary>
		public CheckReplyPriceListImportStateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Forwards the RequestMessageInfo.
		/// </summary>
		public CheckReplyPriceListImportStateRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Single-flag reply for the import check.
	/// </summary>
	[MessageContract()]
	public class CheckReplyPriceListImportStateResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// False until set, so the caller sees an unfinished import unless the service reports
		/// otherwise.
		/// </summary>
		private Boolean _importIsFinished;
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Sole body element of the reply.
		/// </summary>
		[MessageBodyMember()]
		public Boolean ImportIsFinished
		{
			get
			{
				return _importIsFinished;
			}
			set
			{
				this._importIsFinished = value;
			}
		}
		/// <summary>
		/// Keeps unknown elements for a round trip.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Suffix-free response type.
	/// </summary>
	[MessageContract()]
	public class CheckReplyPriceListImportStateResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CheckReplyPriceListImportStateResponseMessageGenerated
	{
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Request combining a step description object with two document name strings. The reply
	/// answers separately for each document.
	/// </summary>
	[MessageContract()]
	public class CheckUserPermissionToReadComparativeAnalysisRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// A marketplace step data contract. It is null by default and sent as a nested body
		/// element.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
		
		/// <summary>
		/// Name paired with the CanReadComparativeAnalysis flag of the reply.
		/// </summary>
		private String _comparativeAnalysisDocUniqueName;
		
		/// <summary>
		/// Name paired with the CanReadAward flag of the reply.
		/// </summary>
		private String _awardDocUniqueName;
		/// <summary>
		/// Kept out of formatter serialization and reached through ExtensionData.
		/// </summary>
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, so outside code must pass caller data.
		/// </summary>
		protected CheckUserPermissionToReadComparativeAnalysisRequestMessageGenerated()
		{
		}
		
		/// <summary>
		/// Forwards the caller. The step and both names stay null.
		/// </summary>
		public CheckUserPermissionToReadComparativeAnalysisRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// RequestMessageInfo overload.
		/// </summary>
		public CheckUserPermissionToReadComparativeAnalysisRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		
		/// <summary>
		/// Stores the caller's reference as is, without copying.
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
		{
			get
			{
				return _currentStep;
			}
			set
			{
				this._currentStep = value;
			}
		}
		
		/// <summary>
		/// First document name body member.
		/// </summary>
		[MessageBodyMember()]
		public String ComparativeAnalysisDocUniqueName
		{
			get
			{
				return _comparativeAnalysisDocUniqueName;
			}
			set
			{
				this._comparativeAnalysisDocUniqueName = value;
			}
		}
		
		/// <summary>
		/// Second document name body member.
		/// </summary>
		[MessageBodyMember()]
		public String AwardDocUniqueName
		{
			get
			{
				return _awardDocUniqueName;
			}
			set
			{
				this._awardDocUniqueName = value;
			}
		}
		/// <summary>
		/// Holds elements this contract does not declare.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Suffix-free request with forwarding constructors.
	/// </summary>
	[MessageContract()]
	public class CheckUserPermissionToReadComparativeAnalysisRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CheckUserPermissionToReadComparativeAnalysisRequestMessageGenerated
	{
		/// <summary>
		/// Chains to the protected Generated constructor.
		/// </summary>
		protected CheckUserPermissionToReadComparativeAnalysisRequestMessage()
		{
		}
		
		/// <summary>
		/// Forwards the caller.
		/// </summary>
		public CheckUserPermissionToReadComparativeAnalysisRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Forwards the RequestMessageInfo.
		/// </summary>
		public CheckUserPermissionToReadComparativeAnalysisRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Reply with one read permission flag per document named in the request. Each flag is false
	/// unless granted.
	/// </summary>
	[MessageContract()]
	public class CheckUserPermissionToReadComparativeAnalysisResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// False by default, so an unset reply denies reading the comparative analysis.
		/// </summary>
		private Boolean _canReadComparativeAnalysis;
		
		/// <summary>
		/// Set independently, so a user may be allowed one document and not the other.
		/// </summary>
		private Boolean _canReadAward;
		/// <summary>
		/// Kept out of formatter serialization and reached through ExtensionData.
		/// </summary>
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// First permission flag in the body.
		/// </summary>
		[MessageBodyMember()]
		public Boolean CanReadComparativeAnalysis
		{
			get
			{
				return _canReadComparativeAnalysis;
			}
			set
			{
				this._canReadComparativeAnalysis = value;
			}
		}
		
		/// <summary>
		/// Second permission flag in the body.
		/// </summary>
		[MessageBodyMember()]
		public Boolean CanReadAward
		{
			get
			{
				return _canReadAward;
			}
			set
			{
				this._canReadAward = value;
			}
		}
		/// <summary>
		/// Extension slot for undeclared elements.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Suffix-free response type.
	/// </summary>
	[MessageContract()]
	public class CheckUserPermissionToReadComparativeAnalysisResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CheckUserPermissionToReadComparativeAnalysisResponseMessageGenerated
	{
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Request with five body members: two marketplace data contracts and three strings. All are
	/// references that stay null until assigned.
	/// </summary>
	[MessageContract()]
	public class ChooseProcedureProfileRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Buyer-side data contract, sent as a nested element.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract _buyerDossier;
		
		/// <summary>
		/// Procedure request data contract, sent alongside the buyer data.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract _procedureRequest;
		
		/// <summary>
		/// Profile name. It is null by default.
		/// </summary>
		private String _profileUniqueName;
		
		/// <summary>
		/// A plain string with no fixed set of values enforced here.
		/// </summary>
		private String _event;
		
		/// <summary>
		/// Company code string. It is null by default.
		/// </summary>
		private String _companyCode;
		/// <summary>
		/// Kept out of formatter serialization and reached through ExtensionData.
		/// </summary>
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, so public creation needs caller data.
		/// </summary>
		protected ChooseProcedureProfileRequestMessageGenerated()
		{
		}
		
		/// <summary>
		/// Forwards the caller. All five body members stay null.
		/// </summary>
		public ChooseProcedureProfileRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// RequestMessageInfo overload.
		/// </summary>
		public ChooseProcedureProfileRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		
		/// <summary>
		/// Stores the caller's reference without copying it.
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract BuyerDossier
		{
			get
			{
				return _buyerDossier;
			}
			set
			{
				this._buyerDossier = value;
			}
		}
		
		/// <summary>
		/// Also stores the reference as given.
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract ProcedureRequest
		{
			get
			{
				return _procedureRequest;
			}
			set
			{
				this._procedureRequest = value;
			}
		}
		
		/// <summary>
		/// First of the three string inputs.
		/// </summary>
		[MessageBodyMember()]
		public String ProfileUniqueName
		{
			get
			{
				return _profileUniqueName;
			}
			set
			{
				this._profileUniqueName = value;
			}
		}
		
		/// <summary>
		/// The property is named Event and backed by _event, since event is a keyword in C#.
		/// </summary>
		[MessageBodyMember()]
		public String Event
		{
			get
			{
				return _event;
			}
			set
			{
				this._event = value;
			}
		}
		
		/// <summary>
		/// Last string input of the request.
		/// </summary>
		[MessageBodyMember()]
		public String CompanyCode
		{
			get
			{
				return _companyCode;
			}
			set
			{
				this._companyCode = value;
			}
		}
		/// <summary>
		/// Holds elements the serializer could not map.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Suffix-free request whose constructors only forward to the Generated base.
	/// </summary>
	[MessageContract()]
	public class ChooseProcedureProfileRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ChooseProcedureProfileRequestMessageGenerated
	{
		/// <summary>
		/// Chains to the protected base constructor.
		/// </summary>
		protected ChooseProcedureProfileRequestMessage()
		{
		}
		
		/// <summary>
		/// Forwards the caller unchanged.
		/// </summary>
		public ChooseProcedureProfileRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Forwards the RequestMessageInfo unchanged.
		/// </summary>
		public ChooseProcedureProfileRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
