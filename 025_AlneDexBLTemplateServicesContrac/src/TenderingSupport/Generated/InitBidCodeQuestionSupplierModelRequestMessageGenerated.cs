/*
 * Defines a WCF request message contract on RequestMessageDataContract with one string body
 * member, ControllerInitActionName. The constructors hold no logic of their own: each passes
 * nothing, an IRequestCaller or a RequestMessageInfo to the matching base constructor.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
	//class: InitBidCodeQuestionSupplierModelRequestMessage
    [MessageContract]
    public class InitBidCodeQuestionSupplierModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// Null until set, and the property does not check the value.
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
		/// Protected, so outside the class hierarchy the message can only be built from a caller or
		/// from request info.
		/// </summary>
		protected InitBidCodeQuestionSupplierModelRequestMessageGenerated() :  base()
		{
		}
		
		public InitBidCodeQuestionSupplierModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public InitBidCodeQuestionSupplierModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion

		#region Generated code - dot'not edit or remove //----------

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
