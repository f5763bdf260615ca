/*
 * Defines a WCF response message contract on ResponseMessageDataContract whose body carries a
 * BidCodeQuestionDataContract and a nullable SaveToViewModel flag, both plain fields behind
 * get/set properties.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
	//class: InitBidCodeQuestionSupplierModelResponseMessage
    [MessageContract]
    public class InitBidCodeQuestionSupplierModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		
		BidCodeQuestionDataContract _questionInEdition;
		[MessageBodyMember]
		public BidCodeQuestionDataContract QuestionInEdition
		{
			get{ return _questionInEdition;	}
			set{ _questionInEdition = value; }
		}
		
		/// <summary>
		/// Has three states, true, false and null, and a response that never assigns it carries
		/// null, not false.
		/// </summary>
		bool? _saveToViewModel;
		[MessageBodyMember]
		public bool? SaveToViewModel
		{
			get{ return _saveToViewModel;	}
			set{ _saveToViewModel = value; }
		}

		[NonSerialized]
		ExtensionDataObject _extensionDataField;
		public ExtensionDataObject ExtensionData
		{
			get{ return _extensionDataField; }
			set{ _extensionDataField = value; }
		}

	}
}
