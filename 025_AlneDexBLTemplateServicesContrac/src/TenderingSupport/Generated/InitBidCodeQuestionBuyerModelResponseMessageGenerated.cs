/*
 * Defines a WCF message contract on ResponseMessageDataContract whose body holds one
 * BidCodeQuestionDataContract, QuestionInEdition, which is stored and returned as the same
 * reference.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
	//class: InitBidCodeQuestionBuyerModelResponseMessage
    [MessageContract]
    public class InitBidCodeQuestionBuyerModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		BidCodeQuestionDataContract _questionInEdition;
		[MessageBodyMember]
		public BidCodeQuestionDataContract QuestionInEdition
		{
			get{ return _questionInEdition;	}
			set{ _questionInEdition = value; }
		}

		/// <summary>
		/// ExtensionData has no [MessageBodyMember], so it is not sent as a body part, and
		/// [NonSerialized] also keeps the field out of formatter serialization.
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
