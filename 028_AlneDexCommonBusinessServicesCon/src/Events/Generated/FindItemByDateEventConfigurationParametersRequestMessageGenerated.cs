namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.CommonBusiness.Services.Contracts.Events;

	/// <summary>
	/// The Fenlalio.AlneDex.SOA.FindItemByDateEventConfigurationParametersRequestMessage datacontract generated Type.
	/// </summary>
	[MessageContract()]
	public class FindItemByDateEventConfigurationParametersRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{
		#region Private fields
		/// <summary>
		/// Each property is a separate message body member, so renaming or reordering them changes
		/// the message shape that existing clients send.
		/// </summary>
		private DateTypeDataContract _dateType;
		private EventRecipientsDataContract _eventRecipients;
		private WhenToTriggerDataContract _whenToTrigger;
		/// <summary>
		/// NumberOfDays is a plain int, so an omitted value arrives as 0 rather than being flagged
		/// as missing.
		/// </summary>
		private int _numberOfDays;
		/// <summary>
		/// Id is nullable, so a request can leave it unset, which is distinct from sending 0.
		/// </summary>
		private Nullable<long> _id;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion Private fields

		#region Constructors

		/// <summary>
		/// The generated Type empty constructor.
		/// </summary>
		protected FindItemByDateEventConfigurationParametersRequestMessageGenerated():base()
		{

		}

		/// <summary>
		/// The generated Type constructor with a IRequestCaller parameter.
		/// </summary>
		/// <param name="reqCaller">The request caller object.</param>
		public  FindItemByDateEventConfigurationParametersRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller)
		{

		}

		/// <summary>
		/// The generated Type constructor with a RequestMessageInfo parameter.
		/// </summary>
		/// <param name="reqInfo">The request message info object.</param>
		public  FindItemByDateEventConfigurationParametersRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
		{

		}
		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// The date type to use </summary>
		[MessageBodyMember()]
		public DateTypeDataContract DateType
		{
			get { return _dateType; }
			set
			{
				_dateType = value;
			}
		}

		/// <summary>
		/// EventRecipients </summary>
		[MessageBodyMember()]
		public EventRecipientsDataContract EventRecipients
		{
			get { return _eventRecipients; }
			set
			{
				_eventRecipients = value;
			}
		}

		/// <summary>
		/// Item to trigger </summary>
		[MessageBodyMember()]
		public WhenToTriggerDataContract WhenToTrigger
		{
			get { return _whenToTrigger; }
			set
			{
				_whenToTrigger = value;
			}
		}

		/// <summary>
		/// Unlike the members above, this one has no summary, so its meaning comes only from its
		/// name and its use by the service.
		/// </summary>
		[MessageBodyMember()]
		public int NumberOfDays
		{
			get { return _numberOfDays; }
			set
			{
				_numberOfDays = value;
			}
		}

		/// <summary>
		/// Nullable, so it can be left out of the body entirely.
		/// </summary>
		[MessageBodyMember()]
		public Nullable<long> Id
		{
			get { return _id; }
			set
			{
				_id = value;
			}
		}

		/// <summary>
		/// Keeps unknown members received with the request.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion Public Properties

	}
}
