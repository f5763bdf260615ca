/*
 * Defines a WCF request message contract on RequestMessageDataContract whose only body member is
 * the ControllerInitActionName string. The constructors add nothing beyond calling the base.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
	//class: InitBidTermQuestionSupplierModelRequestMessage
    [MessageContract]
    public class InitBidTermQuestionSupplierModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// Defaults to null, so a message built and sent without setting it carries no action name.
		/// </summary>
		string _controllerInitActionName;
		[MessageBodyMember]
		public string ControllerInitActionName
		{
			get{ return _controllerInitActionName;	}
			set{ _controllerInitActionName = value; }
		}
		#region Initialize //----------------------------

		protected InitBidTermQuestionSupplierModelRequestMessageGenerated() :  base()
		{
		}
		
		/// <summary>
		/// The IRequestCaller goes straight to RequestMessageDataContract and is not kept in this
		/// class.
		/// </summary>
		public InitBidTermQuestionSupplierModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Likewise forwards the RequestMessageInfo unchanged to the base.
		/// </summary>
		public InitBidTermQuestionSupplierModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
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
