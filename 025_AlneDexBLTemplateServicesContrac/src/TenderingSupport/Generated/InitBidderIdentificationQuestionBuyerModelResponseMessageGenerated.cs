/*
 * Defines a WCF response message contract on ResponseMessageDataContract whose body carries one
 * BidderIdentificationQuestionDataContract as QuestionInEdition.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
	//class: InitBidderIdentificationQuestionBuyerModelResponseMessage
    [MessageContract]
    public class InitBidderIdentificationQuestionBuyerModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Null until the service assigns it, and the getter returns the stored reference, not a
		/// copy.
		/// </summary>
		BidderIdentificationQuestionDataContract _questionInEdition;
		[MessageBodyMember]
		public BidderIdentificationQuestionDataContract QuestionInEdition
		{
			get{ return _questionInEdition;	}
			set{ _questionInEdition = value; }
		}

		/// <summary>
		/// Left out of both the message body and formatter serialization.
		/// </summary>
		[NonSerialized]
		ExtensionDataObject _extensionDataField;
		public ExtensionDataObject ExtensionData
		{
			get{ return _extensionDataField; }
			set{ _extensionDataField = value; }
		}

	}
}
