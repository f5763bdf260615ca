/*
 * Defines a WCF request message contract on RequestMessageDataContract carrying a single string
 * body part, ControllerInitActionName. The three constructors only hand their argument, if any, to
 * the base constructor of the same shape.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
	//class: InitBidTermQuestionBuyerModelRequestMessage
    [MessageContract]
    public class InitBidTermQuestionBuyerModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		string _controllerInitActionName;
		[MessageBodyMember]
		public string ControllerInitActionName
		{
			get{ return _controllerInitActionName;	}
			set{ _controllerInitActionName = value; }
		}
		#region Initialize //----------------------------

		/// <summary>
		/// Protected, so code outside the hierarchy must supply an IRequestCaller or a
		/// RequestMessageInfo through the public constructors.
		/// </summary>
		protected InitBidTermQuestionBuyerModelRequestMessageGenerated() :  base()
		{
		}
		
		public InitBidTermQuestionBuyerModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public InitBidTermQuestionBuyerModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion

		#region Generated code - dot'not edit or remove //----------

		/// <summary>
		/// Skipped by formatter serialization and, because its property lacks [MessageBodyMember],
		/// not part of the message body.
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
