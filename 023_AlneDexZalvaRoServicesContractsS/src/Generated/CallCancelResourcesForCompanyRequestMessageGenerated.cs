/*
 * Generated request contract carrying a company code and a list of service provision items as body
 * parts, plus an extension-data slot. Accessors store and return references directly, so a list
 * assigned here is the same instance the caller holds.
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
	public class CallCancelResourcesForCompanyRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _companyCode;
		/// <summary>
		/// Null until assigned; the setter does not create an empty list, so readers must handle
		/// null.
		/// </summary>
		private CustomListDataContract<ServiceProvisionItemDataContract> _serviceProvisionItems;
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		#region CONSTRUCTORS
		/// <summary>
		/// Protected so only subclasses can call it; public construction needs a caller or request
		/// info.
		/// </summary>
		protected CallCancelResourcesForCompanyRequestMessageGenerated():base()
		{
		}
		
		public CallCancelResourcesForCompanyRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller)
		{
		}
		
		public CallCancelResourcesForCompanyRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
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
