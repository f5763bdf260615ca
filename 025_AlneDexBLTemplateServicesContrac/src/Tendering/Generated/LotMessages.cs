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
	/// Request for editing a lot of a procedure request
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EditLotFromProcedureRequestRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Nullable so that an omitted id arrives as null rather than as zero. Handlers can then
		/// tell "no procedure request given" apart from an id value.
		/// </summary>
		private Nullable<Int64> _procedureRequestId;
		/// <summary>
		/// The lot to edit travels whole in the message body. A null reference is carried as null.
		/// </summary>
		private LotDataContract _lotToEdit;
		/// <summary>
		/// This attribute only affects runtime serialization. It does not stop the ExtensionData
		/// property below from taking part in the message contract.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#region Constructors
		/// <summary>
		/// Represents a default instance of a EditLotFromProcedureRequestRequestMessage (used for serialization - does not contemplates the caller)
		/// </summary>
		protected EditLotFromProcedureRequestRequestMessageGenerated() 
		{
		}

		/// <summary>
		/// Represents a default instance of a EditLotFromProcedureRequestRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EditLotFromProcedureRequestRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Represents a default instance of a EditLotFromProcedureRequestRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EditLotFromProcedureRequestRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion Constructors

		#region Accessors
		/// <summary>
		/// Gets or sets the procedure request id.
		/// </summary>
		/// <value>the procedureRequestId.</value>
		[MessageBodyMember]
		public Int64? ProcedureRequestId
		{
			// Plain backing-field accessor. WCF reads this when it writes the message body.
			get
			{
				return _procedureRequestId;
			}
			// Plain setter with no checks. Validation of the id is left to whoever handles the
			// request.
			set
			{
				_procedureRequestId = value;
			}
		}

		/// <summary>
		/// Gets or sets the lot to edit.
		/// </summary>
		/// <value>the lotToEdit.</value>
		[MessageBodyMember]
		public LotDataContract LotToEdit
		{
			// Returns the stored reference itself, not a copy. Changes made through it change what
			// this message sends.
			get
			{
				return _lotToEdit;
			}
			// Accepts null. The message then carries an empty lot element.
			set
			{
				_lotToEdit = value;
			}
		}

		/// <summary>
		/// Part of IExtensibleDataObject. It holds body elements this contract version does not
		/// know, so they can be sent back on a round trip.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				// Null until the serializer fills it with unknown data, or a caller sets it.
				return _extensionDataField;
			}
			set
			{
				// Overwriting this drops any unknown data received with the message.
				_extensionDataField = value;
			}
		}
		#endregion Accessors
	} // public class EditLotFromProcedureRequestRequestMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Concrete contract used by the service. It adds no members, so its body is exactly the
	/// members declared on the generated base.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EditLotFromProcedureRequestRequestMessage : EditLotFromProcedureRequestRequestMessageGenerated
	{
		#region Constructors
		/// <summary>
		/// Represents a default instance of a EditLotFromProcedureRequestRequestMessage (used for serialization - does not contemplates the caller)
		/// </summary>
		protected EditLotFromProcedureRequestRequestMessage() : base()
		{
		}

		/// <summary>
		/// Represents a default instance of a EditLotFromProcedureRequestRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EditLotFromProcedureRequestRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Represents a default instance of a EditLotFromProcedureRequestRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EditLotFromProcedureRequestRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion Constructors
	} // public class EditLotFromProcedureRequestRequestMessage : EditLotFromProcedureRequestRequestMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Response of request for editing a lot of a procedure request
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EditLotFromProcedureRequestResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// The lot as returned after the edit. It may differ from the LotToEdit that was sent.
		/// </summary>
		private LotDataContract _savedLot;
		/// <summary>
		/// See the request above: this only affects runtime serialization, not the message
		/// contract.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#region Accessors
		/// <summary>
		/// Gets the saved lot.
		/// </summary>
		/// <value>the savedLot.</value>
		[MessageBodyMember]
		public LotDataContract SavedLot
		{
			// Returns the stored reference. Null means no lot came back in the response.
			get
			{
				return _savedLot;
			}
			// The setter is public even though the summary says "Gets". Service code fills this
			// before the response is sent.
			set
			{
				_savedLot = value;
			}
		}

		/// <summary>
		/// Holds unknown body elements so a newer sender's data survives a round trip.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				// Null until the serializer or a caller sets it.
				return _extensionDataField;
			}
			set
			{
				// Replacing this discards any unknown data already received.
				_extensionDataField = value;
			}
		}
		#endregion Accessors

		#region Constructors
		/// <summary>
		/// Represents a default instance of a EditLotFromProcedureRequestResponseMessage (used for serialization)
		/// </summary>
		public EditLotFromProcedureRequestResponseMessageGenerated() : base()
		{
		}
		#endregion Constructors
	} // public class EditLotFromProcedureRequestResponseMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Public parameterless constructors on both levels let the response be created without caller
	/// information. Responses carry no caller identity.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EditLotFromProcedureRequestResponseMessage : EditLotFromProcedureRequestResponseMessageGenerated
	{
		#region Constructors
		/// <summary>
		/// Represents a default instance of a EditLotFromProcedureRequestResponseMessage (used for serialization)
		/// </summary>
		public EditLotFromProcedureRequestResponseMessage() : base()
		{
		}
		#endregion Constructors
	} // public class EditLotFromProcedureRequestResponseMessage : EditLotFromProcedureRequestResponseMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering
