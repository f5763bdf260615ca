/*
 * Generated request contract with two string body parts, a company code and a user code, plus an
 * extension-data slot. Neither is validated, so either may be null or empty when sent.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	using Fenlalio.CommonLibrary.SOA;
	using System.ServiceModel;
	
	[MessageContract]
	public class CallProvisioningSystemForDefaultMarketplaceServiceRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _companyCode;
		/// <summary>
		/// Independent of the company code; nothing here ties the two values together.
		/// </summary>
		private string _userCode;
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		#region CONSTRUCTORS
		protected CallProvisioningSystemForDefaultMarketplaceServiceRequestMessageGenerated():base()
		{
		}
		
		/// <summary>
		/// Forwards the caller to the base; this class keeps no reference to it.
		/// </summary>
		public CallProvisioningSystemForDefaultMarketplaceServiceRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller)
		{
		}
		
		public CallProvisioningSystemForDefaultMarketplaceServiceRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
		{
		}
		
		#endregion
		/// <summary>
		/// Default alphabetical ordering puts CompanyCode before UserCode in the body.
		/// </summary>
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
