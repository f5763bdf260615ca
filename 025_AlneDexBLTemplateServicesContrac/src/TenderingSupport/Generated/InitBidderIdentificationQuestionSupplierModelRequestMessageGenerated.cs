/*
 * Defines a WCF request message contract on RequestMessageDataContract carrying only the
 * ControllerInitActionName string. Its constructors forward nothing, an IRequestCaller or a
 * RequestMessageInfo to the base and do nothing else.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
	//class: InitBidderIdentificationQuestionSupplierModelRequestMessage
    [MessageContract]
    public class InitBidderIdentificationQuestionSupplierModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// Stays null unless a caller assigns it, and no validation happens here.
		/// </summary>
		string _controllerInitActionName;
		[MessageBodyMember]
		public string ControllerInitActionName
		{
			get{ return _controllerInitActionName;	}
			set{ _controllerInitActionName = value; }
		}
		#region Initialize //----------------------------

		protected InitBidderIdentificationQuestionSupplierModelRequestMessageGenerated() :  base()
		{
		}
		
		/// <summary>
		/// The IRequestCaller is passed to the base unchanged, and this class keeps no copy.
		/// </summary>
		public InitBidderIdentificationQuestionSupplierModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// The RequestMessageInfo takes the same path to the base.
		/// </summary>
		public InitBidderIdentificationQuestionSupplierModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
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
