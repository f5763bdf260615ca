/*
 * Defines a WCF request message contract on RequestMessageDataContract with the
 * ControllerInitActionName string as its one body member. Each constructor only chains to the base
 * constructor that takes the same argument.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
	//class: InitBidValueByBidderQuestionSupplierModelRequestMessage
    [MessageContract]
    public class InitBidValueByBidderQuestionSupplierModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// Has no default or validation, so a null value stays null in the message body.
		/// </summary>
		string _controllerInitActionName;
		[MessageBodyMember]
		public string ControllerInitActionName
		{
			get{ return _controllerInitActionName;	}
			set{ _controllerInitActionName = value; }
		}
		#region Initialize //----------------------------

		protected InitBidValueByBidderQuestionSupplierModelRequestMessageGenerated() :  base()
		{
		}
		
		/// <summary>
		/// The caller object is handed to the base and not stored in this class.
		/// </summary>
		public InitBidValueByBidderQuestionSupplierModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// The request info is likewise passed to the base untouched.
		/// </summary>
		public InitBidValueByBidderQuestionSupplierModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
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
