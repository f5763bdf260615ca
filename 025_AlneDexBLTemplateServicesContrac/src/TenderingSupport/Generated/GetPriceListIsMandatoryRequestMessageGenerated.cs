/*
 * Request contract whose single body member is the ScreenConfigurationName string. Its
 * constructors pass IRequestCaller or RequestMessageInfo to RequestMessageDataContract, and
 * ExtensionData is not written to the message.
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


namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    [MessageContract]	
	public partial class GetPriceListIsMandatoryRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Null until assigned, and no check for null or empty names is made here.
		/// </summary>
		private System.String _screenConfigurationName;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// Protected, which leaves the two public constructors as the only way for outside code to
		/// create a request.
		/// </summary>
		protected GetPriceListIsMandatoryRequestMessageGenerated()
		{
		}

		public GetPriceListIsMandatoryRequestMessageGenerated( IRequestCaller reqCaller) :
			base(reqCaller)
		{
		}
	
		public GetPriceListIsMandatoryRequestMessageGenerated( RequestMessageInfo reqInfo) :
			base(reqInfo)
		{
		}
		
		[MessageBodyMember]
		public System.String ScreenConfigurationName
		{
			get
			{
				 return _screenConfigurationName; 
			}
			set
			{
				_screenConfigurationName = value; 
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
