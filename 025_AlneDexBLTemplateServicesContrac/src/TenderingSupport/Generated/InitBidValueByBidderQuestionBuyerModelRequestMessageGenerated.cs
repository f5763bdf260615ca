/*
 * Defines a WCF request message contract on RequestMessageDataContract that carries one string
 * body member, ControllerInitActionName, and otherwise passes construction through to the base
 * unchanged.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
	//class: InitBidValueByBidderQuestionBuyerModelRequestMessage
    [MessageContract]
    public class InitBidValueByBidderQuestionBuyerModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// Starts as null and is sent exactly as set, since nothing here validates it.
		/// </summary>
		string _controllerInitActionName;
		[MessageBodyMember]
		public string ControllerInitActionName
		{
			get{ return _controllerInitActionName;	}
			set{ _controllerInitActionName = value; }
		}
		#region Initialize //----------------------------

		/// <summary>
		/// Protected, so outside callers have to build the message from an IRequestCaller or a
		/// RequestMessageInfo.
		/// </summary>
		protected InitBidValueByBidderQuestionBuyerModelRequestMessageGenerated() :  base()
		{
		}
		
		public InitBidValueByBidderQuestionBuyerModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public InitBidValueByBidderQuestionBuyerModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion

		#region Generated code - dot'not edit or remove //----------

		/// <summary>
		/// Neither formatter-serialized nor a message body part.
		/// </summary>
		[NonSerialized]
		ExtensionDataObject _extensionDataField;
		public ExtensionDataObject ExtensionData
		{
			get{ return _extensionDataField; }
			set{ _extensionDataField = value; }
		}

		#endregion		
	}
}
