/*
 * Generated request contract with three body parts, a company code, an active flag and a list of
 * service provision items, plus an extension-data slot. Each property reads and writes its private
 * field directly, with no checks.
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
	public class CallServicesProvisionForSalesContractRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _companyCode;
		/// <summary>
		/// A bool defaults to false, so a message where this is never set goes out with false.
		/// </summary>
		private bool _isActive;
		/// <summary>
		/// Null unless assigned; the setter keeps the caller's list reference.
		/// </summary>
		private CustomListDataContract<ServiceProvisionItemDataContract> _serviceProvisionItems;
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		#region CONSTRUCTORS
		/// <summary>
		/// Protected; callers build the message from an IRequestCaller or RequestMessageInfo,
		/// forwarded unchanged to the base.
		/// </summary>
		protected CallServicesProvisionForSalesContractRequestMessageGenerated():base()
		{
		}
		
		public CallServicesProvisionForSalesContractRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller)
		{
		}
		
		public CallServicesProvisionForSalesContractRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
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
		/// Default alphabetical ordering gives CompanyCode, IsActive, ServiceProvisionItems.
		/// </summary>
		[MessageBodyMember()]
		public bool IsActive
		{
			get
			{
				return _isActive;
			}
			set
			{
				_isActive = value;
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
