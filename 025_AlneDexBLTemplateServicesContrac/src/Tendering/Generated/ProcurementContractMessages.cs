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
	/// Request for editings procurement contract commentaries and attachments comments.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EditProcurementContractAttachmentsCommentsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Text key of the contract. Nothing here checks its format, so null or empty strings pass
		/// through as they are.
		/// </summary>
		private String _procurementContractUniqueidentifier;
		/// <summary>
		/// Free text. Null and empty are both possible values on the wire.
		/// </summary>
		private String _buyerInternalComment;
		/// <summary>
		/// A user code given inside the body. It is separate from the caller identity carried by
		/// the base request.
		/// </summary>
		private String _commentUserCode;
		/// <summary>
		/// Nullable: null means no edit date was sent, which is distinct from DateTime.MinValue.
		/// </summary>
		private Nullable<DateTime> _commentEditDate;
		/// <summary>
		/// Ids of the attachments the comment applies to. Null and an empty list are different body
		/// contents.
		/// </summary>
		private CustomListDataContract<Int64> _listDocumentsId;
		/// <summary>
		/// This only affects runtime serialization. ExtensionData still belongs to the contract.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#region Constructors
		/// <summary>
		/// Represents a default instance of a EditProcurementContractAttachmentsCommentsRequestMessage (used for serialization - does not contemplates the caller)
		/// </summary>
		protected EditProcurementContractAttachmentsCommentsRequestMessageGenerated() 
		{
		}

		/// <summary>
		/// Represents a default instance of a EditProcurementContractAttachmentsCommentsRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EditProcurementContractAttachmentsCommentsRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Represents a default instance of a EditProcurementContractAttachmentsCommentsRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EditProcurementContractAttachmentsCommentsRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion Constructors

		#region Accessors
		/// <summary>
		/// Gets or sets the procurement contract unique identifier.
		/// </summary>
		/// <value>the procurementContractUniqueidentifier.</value>
		[MessageBodyMember]
		public String ProcurementContractUniqueidentifier
		{
			// Plain accessor with no trimming or normalising of the value.
			get
			{
				return _procurementContractUniqueidentifier;
			}
			// Setter stores the value as given. Validation is the handler's job.
			set
			{
				_procurementContractUniqueidentifier = value;
			}
		}

		/// <summary>
		/// Gets or sets the buyer internal comment
		/// </summary>
		/// <value>the buyerInternalComment.</value>
		[MessageBodyMember]
		public String BuyerInternalComment
		{
			// Returns the stored text unchanged.
			get
			{
				return _buyerInternalComment;
			}
			// No length limit is applied here.
			set
			{
				_buyerInternalComment = value;
			}
		}

		/// <summary>
		/// Gets or sets the comment user code.
		/// </summary>
		/// <value>the commentUserCode.</value>
		[MessageBodyMember]
		public String CommentUserCode
		{
			// Returns the stored code unchanged.
			get
			{
				return _commentUserCode;
			}
			// Stored as given. It is not compared with the caller identity here.
			set
			{
				_commentUserCode = value;
			}
		}

		/// <summary>
		/// Gets or sets the comment edit date.
		/// </summary>
		/// <value>the commentEditDate.</value>
		[MessageBodyMember]
		public Nullable<DateTime> CommentEditDate
		{
			// Returns null when no date was supplied.
			get
			{
				return _commentEditDate;
			}
			// The DateTime kind is not adjusted. Local or UTC values are carried as they were set.
			set
			{
				_commentEditDate = value;
			}
		}

		/// <summary>
		/// Gets or sets the list documents id.
		/// </summary>
		/// <value>the listDocumentsId.</value>
		[MessageBodyMember]
		public CustomListDataContract<Int64> ListDocumentsId
		{
			// Returns the stored list reference. Adding to it changes this message.
			get
			{
				return _listDocumentsId;
			}
			// Accepts null. Duplicate ids are not removed here.
			set
			{
				_listDocumentsId = value;
			}
		}

		/// <summary>
		/// Keeps body elements unknown to this version for round-tripping.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				// Null unless the serializer or a caller has set it.
				return _extensionDataField;
			}
			set
			{
				// Overwriting this drops previously captured unknown data.
				_extensionDataField = value;
			}
		}
		#endregion Accessors
	} // public class EditProcurementContractAttachmentsCommentsRequestMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Concrete request type used by the operations. It adds no members beyond the generated base.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EditProcurementContractAttachmentsCommentsRequestMessage : EditProcurementContractAttachmentsCommentsRequestMessageGenerated
	{
		#region Constructors
		/// <summary>
		/// Represents a default instance of a EditProcurementContractAttachmentsCommentsRequestMessage (used for serialization - does not contemplates the caller)
		/// </summary>
		protected EditProcurementContractAttachmentsCommentsRequestMessage() : base()
		{
		}

		/// <summary>
		/// Represents a default instance of a EditProcurementContractAttachmentsCommentsRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EditProcurementContractAttachmentsCommentsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Represents a default instance of a EditProcurementContractAttachmentsCommentsRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EditProcurementContractAttachmentsCommentsRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion Constructors
	} // public class EditProcurementContractAttachmentsCommentsRequestMessage : EditProcurementContractAttachmentsCommentsRequestMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Response of request for editings procurement contract commentaries and attachments comments.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EditProcurementContractAttachmentsCommentsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// A plain bool defaults to false. A response built without setting it therefore reports
		/// "not saved".
		/// </summary>
		private Boolean _saved;
		/// <summary>
		/// This only affects runtime serialization, not the message contract.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#region Accessors
		/// <summary>
		/// Gets or sets the saved.
		/// </summary>
		/// <value>the saved.</value>
		[MessageBodyMember]
		public Boolean Saved
		{
			// Returns the stored flag.
			get
			{
				return _saved;
			}
			// Set by the handler before the response is returned.
			set
			{
				_saved = value;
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
		/// Represents a default instance of a EditProcurementContractAttachmentsCommentsResponseMessage (used for serialization)
		/// </summary>
		public EditProcurementContractAttachmentsCommentsResponseMessageGenerated() : base()
		{
		}
		#endregion Constructors
	} // public class EditProcurementContractAttachmentsCommentsResponseMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Concrete response. Its public parameterless constructor lets handlers create it without
	/// caller information.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EditProcurementContractAttachmentsCommentsResponseMessage : EditProcurementContractAttachmentsCommentsResponseMessageGenerated
	{
		#region Constructors
		/// <summary>
		/// Represents a default instance of a EditProcurementContractAttachmentsCommentsResponseMessage (used for serialization)
		/// </summary>
		public EditProcurementContractAttachmentsCommentsResponseMessage() : base()
		{
		}
		#endregion Constructors
	} // public class EditProcurementContractAttachmentsCommentsResponseMessage : EditProcurementContractAttachmentsCommentsResponseMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering
