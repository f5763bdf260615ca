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
	public partial class InitAcknowledgeQuestionBuyerModelRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Null until assigned, and this type does not check the name.
		/// </summary>
		private System.String _controllerInitActionName;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// Protected, so outside code must use one of the two public constructors.
		/// </summary>
		protected InitAcknowledgeQuestionBuyerModelRequestMessageGenerated()
		{
		}

		public InitAcknowledgeQuestionBuyerModelRequestMessageGenerated( IRequestCaller reqCaller) :
			base(reqCaller)
		{
		}
	
		public InitAcknowledgeQuestionBuyerModelRequestMessageGenerated( RequestMessageInfo reqInfo) :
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
		/// Lacks a body attribute, so it stays on this object only.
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
