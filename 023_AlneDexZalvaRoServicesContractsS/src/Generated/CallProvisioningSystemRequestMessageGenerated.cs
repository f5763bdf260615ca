/*
 * Generated request contract with three body parts, company code, user code and a list of service
 * provision items, plus an extension-data slot. All three fields start null and are stored exactly
 * as assigned.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
	using System.ServiceModel;
	
	[MessageContract]
	public class CallProvisioningSystemRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _companyCode;
		private string _userCode;
		/// <summary>
		/// Null unless set; a null list and an empty list remain distinct values to any reader of
		/// the message.
		/// </summary>
		private CustomListDataContract<ServiceProvisionItemDataContract> _serviceProvisionItems;
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		#region CONSTRUCTORS
		/// <summary>
		/// Protected; outside code must pass an IRequestCaller or RequestMessageInfo, which go to
		/// the base unchanged.
		/// </summary>
		protected CallProvisioningSystemRequestMessageGenerated():base()
		{
		}
		
		public CallProvisioningSystemRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller)
		{
		}
		
		public CallProvisioningSystemRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
		{
		}
		
		#endregion
		[MessageBodyMember()]
		public string CompanyCode
		{
			get
			{
				return _companyCode;
			}
			set
			{
				_companyCode = value;
			}
		}
		
		/// <summary>
		/// With default alphabetical ordering the body parts run CompanyCode,
		/// ServiceProvisionItems, UserCode.
		/// </summary>
		[MessageBodyMember()]
		public string UserCode
		{
			get
			{
				return _userCode;
			}
			set
			{
				_userCode = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<ServiceProvisionItemDataContract> ServiceProvisionItems
		{
			get
			{
				return _serviceProvisionItems;
			}
			set
			{
				_serviceProvisionItems = value;
			}
		}
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
