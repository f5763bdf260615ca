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
	/// The Fenlalio.AlneDex.SOA.GetDateEventConfigurationsByDateTypeRequestMessage datacontract generated Type.
	/// </summary>
	[MessageContract()]
	public class GetDateEventConfigurationsByDateTypeRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{
		#region Private fields
		/// <summary>
		/// DateType is a message body member with no default set here, so callers are expected to
		/// choose it explicitly.
		/// </summary>
		private DateTypeDataContract _dateType;
		/// <summary>
		/// Nullable, so a request can leave the audit-field flag unspecified; that is distinct from
		/// an explicit false, and the service decides what the omitted case means.
		/// </summary>
		private Nullable<bool> _getAuditFields;
		/// <summary>
		/// Excluded from binary serialization; only the data-contract serializer fills it.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion Private fields

		#region Constructors

		/// <summary>
		/// The generated Type empty constructor.
		/// </summary>
		protected GetDateEventConfigurationsByDateTypeRequestMessageGenerated():base()
		{

		}

		/// <summary>
		/// The generated Type constructor with a IRequestCaller parameter.
		/// </summary>
		/// <param name="reqCaller">The request caller object.</param>
		public  GetDateEventConfigurationsByDateTypeRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller)
		{

		}

		/// <summary>
		/// The generated Type constructor with a RequestMessageInfo parameter.
		/// </summary>
		/// <param name="reqInfo">The request message info object.</param>
		public  GetDateEventConfigurationsByDateTypeRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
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
		/// Indicates if the audit related fields (Version Number/Unique Identifier) are required to be returned
		/// </summary>
		[MessageBodyMember()]
		public Nullable<bool> GetAuditFields
		{
			get { return _getAuditFields; }
			set
			{
				_getAuditFields = value;
			}
		}

		/// <summary>
		/// Holds members from newer clients so they are not lost when the message is written back.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion Public Properties

	}
}
