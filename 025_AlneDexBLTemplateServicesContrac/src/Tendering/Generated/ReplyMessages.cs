using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.ReferenceData.Contracts;
using Fenlalio.ReferenceData.Contracts.General;
using Fenlalio.ReferenceData.Contracts.General.Generated;
using Fenlalio.ReferenceData.Contracts.Geography;
using Fenlalio.ReferenceData.Contracts.Geography.Generated;
using Fenlalio.ReferenceData.Contracts.Reference;
using Fenlalio.ReferenceData.Contracts.Reference.Generated;

using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Common.Generated;
using AlneDex.Services.Marketplace.Contracts.General;
using AlneDex.Services.Marketplace.Contracts.General.Generated;
using AlneDex.Services.Marketplace.Contracts.Security;
using AlneDex.Services.Marketplace.Contracts.Security.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Request for encrypting an envelope into an document
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EncryptEnvelopeItemDocsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// A non-nullable Int64. If the element is left out it arrives as 0, and 0 cannot be told
		/// apart from a real id of 0.
		/// </summary>
		private Int64 _replyEnvelopeId;
		/// <summary>
		/// Ids of the envelope documents to encrypt. Null and an empty list are distinct values in
		/// the body.
		/// </summary>
		private CustomListDataContract<Int64> _replyEnvelopeItemDocIds;
		/// <summary>
		/// Optional per its own summary. Null is allowed and carried as null.
		/// </summary>
		private String _requestIdentifier;
		/// <summary>
		/// This only affects runtime serialization. ExtensionData stays in the contract.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#region Constructors
		/// <summary>
		/// Represents a default instance of a EncryptEnvelopeItemDocsRequestMessage (used for serialization - does not contemplates the caller)
		/// </summary>
		protected EncryptEnvelopeItemDocsRequestMessageGenerated() 
		{
		}

		/// <summary>
		/// Represents a default instance of a EncryptEnvelopeItemDocsRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EncryptEnvelopeItemDocsRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Represents a default instance of a EncryptEnvelopeItemDocsRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EncryptEnvelopeItemDocsRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion Constructors

		#region Accessors
		/// <summary>
		/// Gets or sets the reply envelope id.
		/// </summary>
		/// <value>the replyEnvelopeId.</value>
		[MessageBodyMember]
		public Int64 ReplyEnvelopeId
		{
			// Returns 0 when never set.
			get
			{
				return _replyEnvelopeId;
			}
			// There is no range check, so negative values are stored too.
			set
			{
				_replyEnvelopeId = value;
			}
		}

		/// <summary>
		/// Gets or sets the reply envelope item doc ids.
		/// </summary>
		/// <value>the replyEnvelopeItemDocIds.</value>
		[MessageBodyMember]
		public CustomListDataContract<Int64> ReplyEnvelopeItemDocIds
		{
			// Returns the stored list reference, not a copy.
			get
			{
				return _replyEnvelopeItemDocIds;
			}
			// Accepts null. Duplicate ids are not filtered here.
			set
			{
				_replyEnvelopeItemDocIds = value;
			}
		}

		/// <summary>
		/// Gets or sets the request identifier.
		/// The request identifier must be a string (ex. C9F4E66B-73A1-42C0-BBF6-FF7084CE3D18>53492)
		/// This is a optional param. It's used by a Stakeholder for Requesting a Decrypt.
		/// </summary>
		/// <value>the requestIdentifier.</value>
		[MessageBodyMember]
		public String RequestIdentifier
		{
			// Returns the stored string unchanged.
			get
			{
				return _requestIdentifier;
			}
			// The format described in the summary is not checked here. Any string is accepted.
			set
			{
				_requestIdentifier = value;
			}
		}

		/// <summary>
		/// Keeps unknown body elements for round-tripping.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				// Null until set by the serializer or a caller.
				return _extensionDataField;
			}
			set
			{
				// Overwriting this discards captured unknown data.
				_extensionDataField = value;
			}
		}
		#endregion Accessors
	} // public class EncryptEnvelopeItemDocsRequestMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Concrete request used by the operation. It adds no members beyond the generated base.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EncryptEnvelopeItemDocsRequestMessage : EncryptEnvelopeItemDocsRequestMessageGenerated
	{
		#region Constructors
		/// <summary>
		/// Represents a default instance of a EncryptEnvelopeItemDocsRequestMessage (used for serialization - does not contemplates the caller)
		/// </summary>
		protected EncryptEnvelopeItemDocsRequestMessage() : base()
		{
		}

		/// <summary>
		/// Represents a default instance of a EncryptEnvelopeItemDocsRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EncryptEnvelopeItemDocsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Represents a default instance of a EncryptEnvelopeItemDocsRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EncryptEnvelopeItemDocsRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion Constructors
	} // public class EncryptEnvelopeItemDocsRequestMessage : EncryptEnvelopeItemDocsRequestMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Response of request for encrypting an envelope into an document
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EncryptEnvelopeItemDocsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// The documents as they stand after the operation. Null means none were returned.
		/// </summary>
		private CustomListDataContract<ReplyEnvelopeItemDocDataContract> _refreshedEnvelopeItemDocs;
		/// <summary>
		/// This only affects runtime serialization, not the message contract.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#region Accessors
		/// <summary>
		/// Gets the refreshed envelope item docs.
		/// </summary>
		/// <value>the refreshedEnvelopeItemDocs.</value>
		[MessageBodyMember]
		public CustomListDataContract<ReplyEnvelopeItemDocDataContract> RefreshedEnvelopeItemDocs
		{
			// Returns the stored list reference.
			get
			{
				return _refreshedEnvelopeItemDocs;
			}
			// The setter is public even though the summary says "Gets". The handler fills this
			// list.
			set
			{
				_refreshedEnvelopeItemDocs = value;
			}
		}

		/// <summary>
		/// Round-trip store for unknown body elements.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				// Null until filled.
				return _extensionDataField;
			}
			set
			{
				// Replacing this drops captured unknown data.
				_extensionDataField = value;
			}
		}
		#endregion Accessors

		#region Constructors
		/// <summary>
		/// Represents a default instance of a EncryptEnvelopeItemDocsResponseMessage (used for serialization)
		/// </summary>
		public EncryptEnvelopeItemDocsResponseMessageGenerated() : base()
		{
		}
		#endregion Constructors
	} // public class EncryptEnvelopeItemDocsResponseMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Concrete response with a public parameterless constructor. It carries no caller identity.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EncryptEnvelopeItemDocsResponseMessage : EncryptEnvelopeItemDocsResponseMessageGenerated
	{
		#region Constructors
		/// <summary>
		/// Represents a default instance of a EncryptEnvelopeItemDocsResponseMessage (used for serialization)
		/// </summary>
		public EncryptEnvelopeItemDocsResponseMessage() : base()
		{
		}
		#endregion Constructors
	} // public class EncryptEnvelopeItemDocsResponseMessage : EncryptEnvelopeItemDocsResponseMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Request for encrypting an envelope into an document
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EncryptEnvelopeRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// A non-nullable Int64. An omitted element arrives as 0.
		/// </summary>
		private Int64 _envelopeId;
		/// <summary>
		/// Optional per its own summary. Null is carried as null.
		/// </summary>
		private String _requestIdentifier;
		/// <summary>
		/// Same shape as RequestIdentifier but a separate body member. The two values are
		/// independent.
		/// </summary>
		private String _negotiationRequestIdentifier;
		/// <summary>
		/// This only affects runtime serialization. ExtensionData stays in the contract.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#region Constructors
		/// <summary>
		/// Represents a default instance of a EncryptEnvelopeRequestMessage (used for serialization - does not contemplates the caller)
		/// </summary>
		protected EncryptEnvelopeRequestMessageGenerated() 
		{
		}

		/// <summary>
		/// Represents a default instance of a EncryptEnvelopeRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EncryptEnvelopeRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Represents a default instance of a EncryptEnvelopeRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EncryptEnvelopeRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion Constructors

		#region Accessors
		/// <summary>
		/// Gets or sets the envelope for encription.
		/// </summary>
		/// <value>the envelopeId.</value>
		[MessageBodyMember]
		public Int64 EnvelopeId
		{
			// Returns 0 when never set.
			get
			{
				return _envelopeId;
			}
			// No validation happens here.
			set
			{
				_envelopeId = value;
			}
		}

		/// <summary>
		/// Gets or sets the request identifier.
		/// The request identifier must be a string (ex. C9F4E66B-73A1-42C0-BBF6-FF7084CE3D18>53492)
		/// This is a optional param. It's used by a Stakeholder for Requesting a Decrypt.
		/// </summary>
		/// <value>the requestIdentifier.</value>
		[MessageBodyMember]
		public String RequestIdentifier
		{
			// Returns the stored string unchanged.
			get
			{
				return _requestIdentifier;
			}
			// The documented format is not enforced. Any string, null or empty is accepted.
			set
			{
				_requestIdentifier = value;
			}
		}

		/// <summary>
		/// Gets or sets the negotiation identifier. The identifer must be a string (ex.
		/// C9F4E66B-73A1-42C0-BBF6-FF7084CE3D18>53520)
		/// </summary>
		/// <value>the negotiationRequestIdentifier.</value>
		[MessageBodyMember]
		public String NegotiationRequestIdentifier
		{
			// Returns the stored string unchanged.
			get
			{
				return _negotiationRequestIdentifier;
			}
			// Stored as given, with no format check.
			set
			{
				_negotiationRequestIdentifier = value;
			}
		}

		/// <summary>
		/// Keeps unknown body elements for round-tripping.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				// Null until set.
				return _extensionDataField;
			}
			set
			{
				// Overwriting this discards captured unknown data.
				_extensionDataField = value;
			}
		}
		#endregion Accessors
	} // public class EncryptEnvelopeRequestMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Concrete request type. It adds no members beyond the generated base.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EncryptEnvelopeRequestMessage : EncryptEnvelopeRequestMessageGenerated
	{
		#region Constructors
		/// <summary>
		/// Represents a default instance of a EncryptEnvelopeRequestMessage (used for serialization - does not contemplates the caller)
		/// </summary>
		protected EncryptEnvelopeRequestMessage() : base()
		{
		}

		/// <summary>
		/// Represents a default instance of a EncryptEnvelopeRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EncryptEnvelopeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Represents a default instance of a EncryptEnvelopeRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EncryptEnvelopeRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion Constructors
	} // public class EncryptEnvelopeRequestMessage : EncryptEnvelopeRequestMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Response of request for encrypting an envelope into an document
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EncryptEnvelopeResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// The envelope as persisted by the handler. It is null if none was returned.
		/// </summary>
		private ReplyEnvelopeDataContract _persistedEnvelope;
		/// <summary>
		/// Defaults to false when the handler does not set it.
		/// </summary>
		private Boolean _encriptedEnvelopes;
		/// <summary>
		/// This only affects runtime serialization, not the message contract.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#region Accessors
		/// <summary>
		/// Gets the persisted envelope.
		/// </summary>
		/// <value>the persistedEnvelope.</value>
		[MessageBodyMember]
		public ReplyEnvelopeDataContract PersistedEnvelope
		{
			// Returns the stored reference.
			get
			{
				return _persistedEnvelope;
			}
			// The setter is public even though the summary says "Gets". The handler assigns it.
			set
			{
				_persistedEnvelope = value;
			}
		}

		/// <summary>
		/// Gets or sets the encripted envelopes.
		/// </summary>
		/// <value>the encriptedEnvelopes.</value>
		[MessageBodyMember]
		public Boolean EncriptedEnvelopes
		{
			// Returns the stored flag.
			get
			{
				return _encriptedEnvelopes;
			}
			// Set by the handler.
			set
			{
				_encriptedEnvelopes = value;
			}
		}

		/// <summary>
		/// Round-trip store for unknown body elements.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				// Null until filled.
				return _extensionDataField;
			}
			set
			{
				// Replacing this drops captured unknown data.
				_extensionDataField = value;
			}
		}
		#endregion Accessors

		#region Constructors
		/// <summary>
		/// Represents a default instance of a EncryptEnvelopeResponseMessage (used for serialization)
		/// </summary>
		public EncryptEnvelopeResponseMessageGenerated() : base()
		{
		}
		#endregion Constructors
	} // public class EncryptEnvelopeResponseMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Concrete response with a public parameterless constructor.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EncryptEnvelopeResponseMessage : EncryptEnvelopeResponseMessageGenerated
	{
		#region Constructors
		/// <summary>
		/// Represents a default instance of a EncryptEnvelopeResponseMessage (used for serialization)
		/// </summary>
		public EncryptEnvelopeResponseMessage() : base()
		{
		}
		#endregion Constructors
	} // public class EncryptEnvelopeResponseMessage : EncryptEnvelopeResponseMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering
