/*
 * Defines a WCF response message contract on ResponseMessageDataContract with four body members: a
 * BidTermQuestionDataContract, a CustomListDataContract of TimeUnitLovDataContract, a nullable
 * SaveToViewModel flag and a QuestionPimId string. None sets Order, so WCF arranges them
 * alphabetically as QuestionInEdition, QuestionPimId, SaveToViewModel, TimeUnits.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
	//class: InitBidTermQuestionSupplierModelResponseMessage
    [MessageContract]
    public class InitBidTermQuestionSupplierModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		
		BidTermQuestionDataContract _questionInEdition;
		[MessageBodyMember]
		public BidTermQuestionDataContract QuestionInEdition
		{
			get{ return _questionInEdition;	}
			set{ _questionInEdition = value; }
		}
		
		CustomListDataContract<TimeUnitLovDataContract> _timeUnits;
		[MessageBodyMember]
		public CustomListDataContract<TimeUnitLovDataContract> TimeUnits
		{
			get{ return _timeUnits;	}
			set{ _timeUnits = value; }
		}
		
		/// <summary>
		/// Null when unset, which is distinct from false.
		/// </summary>
		bool? _saveToViewModel;
		[MessageBodyMember]
		public bool? SaveToViewModel
		{
			get{ return _saveToViewModel;	}
			set{ _saveToViewModel = value; }
		}
		
		/// <summary>
		/// A plain string with no format check here. Renaming it would move its place in the
		/// alphabetical body order.
		/// </summary>
		string _questionPimId;
		[MessageBodyMember]
		public string QuestionPimId
		{
			get{ return _questionPimId;	}
			set{ _questionPimId = value; }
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
