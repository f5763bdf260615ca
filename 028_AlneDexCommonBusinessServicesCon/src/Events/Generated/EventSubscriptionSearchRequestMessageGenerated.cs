namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.CommonBusiness.Services.Contracts.Events;

	/// <summary>
	/// The Fenlalio.AlneDex.SOA.EventSubscriptionSearchRequestMessage datacontract generated Type.
	/// </summary>
	[MessageContract()]
	public class EventSubscriptionSearchRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{
		#region Private fields
		/// <summary>
		/// Carried as a message body member, so WCF serializes it with the data-contract serializer
		/// inside the message body; a null value is sent as an empty element.
		/// </summary>
		private EventSubscriptionSearchQueryParametersDataContract _queryParameters;
		/// <summary>
		/// Excluded from binary serialization; only the data-contract path fills it.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion Private fields

		#region Constructors

		/// <summary>
		/// The generated Type empty constructor.
		/// </summary>
		protected EventSubscriptionSearchRequestMessageGenerated():base()
		{

		}

		/// <summary>
		/// The generated Type constructor with a IRequestCaller parameter.
		/// </summary>
		/// <param name="reqCaller">The request caller object.</param>
		public  EventSubscriptionSearchRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller)
		{

		}

		/// <summary>
		/// The generated Type constructor with a RequestMessageInfo parameter.
		/// </summary>
		/// <param name="reqInfo">The request message info object.</param>
		public  EventSubscriptionSearchRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
		{

		}
		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// QueryParameters </summary>
		[MessageBodyMember()]
		public EventSubscriptionSearchQueryParametersDataContract QueryParameters
		{
			get { return _queryParameters; }
			set
			{
				_queryParameters = value;
			}
		}

		/// <summary>
		/// Keeps unknown members received in this message so they can be echoed back without loss.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion Public Properties

	}
}
