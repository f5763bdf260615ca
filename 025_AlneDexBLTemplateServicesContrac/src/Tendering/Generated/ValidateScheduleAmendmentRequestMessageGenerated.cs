using System;
using System.Linq;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	#region Service Message: ValidateScheduleAmendmentRequestMessage

	/// <summary>
	/// A service message will be used for all exchanges from and to the service. It will be a wrapper to all data contract participating in the request.
	/// As the fields defined here are constant along requests it is best to see the properties of the request message ( <i>exposed here by the request message</i> ) 
	/// <i>- the Env.ValidateScheduleAmendment() method - if one wants to check for request message parameters</i>.
	/// </summary>
	[MessageContract]
	public class ValidateScheduleAmendmentRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Private Attributes
		/// <summary>
		/// Each body member is serialized as its own element of the message body, so renaming a
		/// property changes the wire contract for existing clients.
		/// </summary>
		private ProcedureRequestDataContract _currentRequest;
		private RequestAmendmentDataContract _currentAmendment;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion
		#region Constructors
		/// <summary>
		/// The parameterless constructor is protected so the serializer can build the message on
		/// receipt while callers must supply caller or request info.
		/// </summary>
		protected ValidateScheduleAmendmentRequestMessageGenerated() : base() { }

		/// <summary>
		/// The caller passed here is handed unchanged to the base request message, which owns how
		/// it is stored.
		/// </summary>
		public ValidateScheduleAmendmentRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller){}
		
		/// <param name="reqInfo">Represents the request call information such as session. See the <see cref="RequestMessageInfo"/>.</param>
		public ValidateScheduleAmendmentRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo){}
		#endregion
		#region Properties
		[MessageBodyMember]
		public ProcedureRequestDataContract CurrentRequest
		{
			get { return _currentRequest; }
			set { _currentRequest = value; }
		}

		[MessageBodyMember]
		public RequestAmendmentDataContract CurrentAmendment
		{
			get { return _currentAmendment; }
			set { _currentAmendment = value; }
		}
		
		/// <summary>
		/// Not a body member, so extension data never travels in the message; it only holds unknown
		/// data kept during deserialization.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

		#endregion

	}
	#endregion //ValidateScheduleAmendmentRequestMessage

}
