/*
 * Defines a WCF response message contract on ResponseMessageDataContract whose single body member,
 * QuestionInEdition, holds a BidValueByBidderQuestionDataContract by reference.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
	//class: InitBidValueByBidderQuestionBuyerModelResponseMessage
    [MessageContract]
    public class InitBidValueByBidderQuestionBuyerModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		BidValueByBidderQuestionDataContract _questionInEdition;
		[MessageBodyMember]
		public BidValueByBidderQuestionDataContract QuestionInEdition
		{
			get{ return _questionInEdition;	}
			set{ _questionInEdition = value; }
		}

		/// <summary>
		/// ExtensionData, which IExtensibleDataObject requires, has no [MessageBodyMember] and its
		/// field is [NonSerialized], so neither the message nor a formatter writes it.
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
