/*
 * Request contract whose single body member is ControllerInitActionName. Its constructors forward
 * IRequestCaller or RequestMessageInfo to RequestMessageDataContract, and ExtensionData is not
 * written to the message.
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
	public partial class InitBidCodeQuestionBuyerModelRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Null until assigned, and nothing here validates it.
		/// </summary>
		private System.String _controllerInitActionName;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// Protected, so outside code must choose a public constructor.
		/// </summary>
		protected InitBidCodeQuestionBuyerModelRequestMessageGenerated()
		{
		}

		public InitBidCodeQuestionBuyerModelRequestMessageGenerated( IRequestCaller reqCaller) :
			base(reqCaller)
		{
		}
	
		public InitBidCodeQuestionBuyerModelRequestMessageGenerated( RequestMessageInfo reqInfo) :
			base(reqInfo)
		{
		}
		
		[MessageBodyMember]
		public System.String ControllerInitActionName
		{
			get
			{
				 return _controllerInitActionName; 
			}
			set
			{
				_controllerInitActionName = value; 
			}
		}

		/// <summary>
		/// Has no body attribute, so it stays on this object.
		/// </summary>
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
