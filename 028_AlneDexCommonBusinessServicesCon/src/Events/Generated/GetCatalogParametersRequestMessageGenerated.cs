namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.CommonBusiness.Services.Contracts.Events;

	/// <summary>
	/// The Fenlalio.AlneDex.SOA.GetCatalogParametersRequestMessage datacontract generated Type.
	/// </summary>
	[MessageContract()]
	public class GetCatalogParametersRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{
		#region Private fields
		/// <summary>
		/// Sent as the message body; leaving it null sends no catalog identifier.
		/// </summary>
		private GetCatalogParametersQueryParametersDataContract _queryParameters;
		/// <summary>
		/// Excluded from binary serialization.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion Private fields

		#region Constructors

		/// <summary>
		/// The generated Type empty constructor.
		/// </summary>
		protected GetCatalogParametersRequestMessageGenerated():base()
		{

		}

		/// <summary>
		/// The generated Type constructor with a IRequestCaller parameter.
		/// </summary>
		/// <param name="reqCaller">The request caller object.</param>
		public  GetCatalogParametersRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller)
		{

		}

		/// <summary>
		/// The generated Type constructor with a RequestMessageInfo parameter.
		/// </summary>
		/// <param name="reqInfo">The request message info object.</param>
		public  GetCatalogParametersRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
		{

		}
		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// QueryParameters </summary>
		[MessageBodyMember()]
		public GetCatalogParametersQueryParametersDataContract QueryParameters
		{
			get { return _queryParameters; }
			set
			{
				_queryParameters = value;
			}
		}

		/// <summary>
		/// Keeps unknown members received in the request.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion Public Properties

	}
}
