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
	/// Request for evaluating one procedure reply against a chosen evaluation sheet.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EvaluateProcedureReplyRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// The whole reply travels in the body. A null reference is carried as null.
		/// </summary>
		private ProcedureReplyDataContract _procedureReply;
		/// <summary>
		/// Text key of the sheet to use. It is not checked here.
		/// </summary>
		private String _evaluationSystemUniqueIdentifier;
		/// <summary>
		/// This only affects runtime serialization. ExtensionData stays in the contract.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#region Constructors
		/// <summary>
		/// Represents a default instance of a EvaluateProcedureReplyRequestMessage (used for serialization - does not contemplates the caller)
		/// </summary>
		protected EvaluateProcedureReplyRequestMessageGenerated() 
		{
		}

		/// <summary>
		/// Represents a default instance of a EvaluateProcedureReplyRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EvaluateProcedureReplyRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Represents a default instance of a EvaluateProcedureReplyRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EvaluateProcedureReplyRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion Constructors

		#region Accessors
		/// <summary>
		/// Gets the procedure reply.
		/// </summary>
		/// <value>the procedureReply.</value>
		[MessageBodyMember]
		public ProcedureReplyDataContract ProcedureReply
		{
			// Returns the stored reference, not a copy.
			get
			{
				return _procedureReply;
			}
			// The setter is public even though the summary says "Gets". Null is accepted.
			set
			{
				_procedureReply = value;
			}
		}

		/// <summary>
		/// Gets or sets the evaluation system unique identifier.
		/// System's UniqueIdentifier of the Evaluation Sheet to use to perform the evaluation.
		/// </summary>
		/// <value>the evaluationSystemUniqueIdentifier.</value>
		[MessageBodyMember]
		public String EvaluationSystemUniqueIdentifier
		{
			// Returns the stored string unchanged.
			get
			{
				return _evaluationSystemUniqueIdentifier;
			}
			// Any string is accepted, including null or empty.
			set
			{
				_evaluationSystemUniqueIdentifier = value;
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
	} // public class EvaluateProcedureReplyRequestMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Concrete request type. It adds no members beyond the generated base.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EvaluateProcedureReplyRequestMessage : EvaluateProcedureReplyRequestMessageGenerated
	{
		#region Constructors
		/// <summary>
		/// Represents a default instance of a EvaluateProcedureReplyRequestMessage (used for serialization - does not contemplates the caller)
		/// </summary>
		protected EvaluateProcedureReplyRequestMessage() : base()
		{
		}

		/// <summary>
		/// Represents a default instance of a EvaluateProcedureReplyRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EvaluateProcedureReplyRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Represents a default instance of a EvaluateProcedureReplyRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EvaluateProcedureReplyRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion Constructors
	} // public class EvaluateProcedureReplyRequestMessage : EvaluateProcedureReplyRequestMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Response to the evaluation request. It carries only a success flag.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EvaluateProcedureReplyResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// A plain bool, so a response that is never set reports failure.
		/// </summary>
		private Boolean _success;
		/// <summary>
		/// This only affects runtime serialization, not the message contract.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#region Accessors
		/// <summary>
		/// Gets or sets a value indicating whether the request was successful.
		/// </summary>
		/// <value>the success.</value>
		[MessageBodyMember]
		public Boolean Success
		{
			// Returns the stored flag.
			get
			{
				return _success;
			}
			// Set by the handler.
			set
			{
				_success = value;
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
		/// Represents a default instance of a EvaluateProcedureReplyResponseMessage (used for serialization)
		/// </summary>
		public EvaluateProcedureReplyResponseMessageGenerated() : base()
		{
		}
		#endregion Constructors
	} // public class EvaluateProcedureReplyResponseMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Concrete response with a public parameterless constructor.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EvaluateProcedureReplyResponseMessage : EvaluateProcedureReplyResponseMessageGenerated
	{
		#region Constructors
		/// <summary>
		/// Represents a default instance of a EvaluateProcedureReplyResponseMessage (used for serialization)
		/// </summary>
		public EvaluateProcedureReplyResponseMessage() : base()
		{
		}
		#endregion Constructors
	} // public class EvaluateProcedureReplyResponseMessage : EvaluateProcedureReplyResponseMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering
