/*
 * Defines a WCF response message contract on ResponseMessageDataContract whose body holds a
 * BidTermQuestionDataContract and a CustomListDataContract of TimeUnitLovDataContract items.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
	//class: InitBidTermQuestionBuyerModelResponseMessage
    [MessageContract]
    public class InitBidTermQuestionBuyerModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		
		BidTermQuestionDataContract _questionInEdition;
		[MessageBodyMember]
		public BidTermQuestionDataContract QuestionInEdition
		{
			get{ return _questionInEdition;	}
			set{ _questionInEdition = value; }
		}
		
		/// <summary>
		/// The setter stores the list reference as given, without copying it or turning null into
		/// an empty list, so later changes to that list show in this message.
		/// </summary>
		CustomListDataContract<TimeUnitLovDataContract> _timeUnits;
		[MessageBodyMember]
		public CustomListDataContract<TimeUnitLovDataContract> TimeUnits
		{
			get{ return _timeUnits;	}
			set{ _timeUnits = value; }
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
