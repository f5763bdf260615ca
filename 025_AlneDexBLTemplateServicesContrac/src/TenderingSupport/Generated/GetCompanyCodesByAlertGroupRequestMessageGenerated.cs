/*
 * Request contract whose body carries an optional alert group code and an optional periodicity.
 * Its constructors hand IRequestCaller or RequestMessageInfo to RequestMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using AlneDex.Services.Marketplace.Contracts.Events;


namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    [MessageContract]	
	public partial class GetCompanyCodesByAlertGroupRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Nullable&lt;T&gt; requires value types, so both contract types are structs or enums;
		/// each field is null until set, which lets a request leave either value out.
		/// </summary>
		private System.Nullable<AlertGroupCodesDataContract> _alertGroupCode;
		private System.Nullable<PeriodicityDataContract> _periodicity;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// Protected, so outside code must pass a caller or request info.
		/// </summary>
		protected GetCompanyCodesByAlertGroupRequestMessageGenerated()
		{
		}

		public GetCompanyCodesByAlertGroupRequestMessageGenerated( IRequestCaller reqCaller) :
			base(reqCaller)
		{
		}
	
		public GetCompanyCodesByAlertGroupRequestMessageGenerated( RequestMessageInfo reqInfo) :
			base(reqInfo)
		{
		}
		
		[MessageBodyMember]
		public System.Nullable<AlertGroupCodesDataContract> AlertGroupCode
		{
			get
			{
				 return _alertGroupCode; 
			}
			set
			{
				_alertGroupCode = value; 
			}
		}

		[MessageBodyMember]
		public System.Nullable<PeriodicityDataContract> Periodicity
		{
			get
			{
				 return _periodicity; 
			}
			set
			{
				_periodicity = value; 
			}
		}

		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
