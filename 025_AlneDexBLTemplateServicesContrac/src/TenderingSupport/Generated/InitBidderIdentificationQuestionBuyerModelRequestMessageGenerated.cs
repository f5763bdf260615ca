/*
 * Defines a WCF request message contract on RequestMessageDataContract whose one body member is
 * ControllerInitActionName. The constructors contain no code and only select which base
 * constructor runs.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
	//class: InitBidderIdentificationQuestionBuyerModelRequestMessage
    [MessageContract]
    public class InitBidderIdentificationQuestionBuyerModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// Null by default and stored as given, with no check in the setter.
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
		/// Protected parameterless constructor, so from outside the hierarchy only the caller-based
		/// or info-based constructors are reachable.
		/// </summary>
		protected InitBidderIdentificationQuestionBuyerModelRequestMessageGenerated() :  base()
		{
		}
		
		public InitBidderIdentificationQuestionBuyerModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public InitBidderIdentificationQuestionBuyerModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion

		#region Generated code - dot'not edit or remove //----------

		/// <summary>
		/// Excluded from formatter serialization and from the message body.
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
