/*
 * Defines a WCF response message contract on ResponseMessageDataContract whose three body members
 * are a BidderIdentificationQuestionDataContract, a SupplierBusinessCardName string and a nullable
 * SaveToViewModel flag. Without any Order, WCF writes them alphabetically as QuestionInEdition,
 * SaveToViewModel, SupplierBusinessCardName.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
	//class: InitBidderIdentificationQuestionSupplierModelResponseMessage
    [MessageContract]
    public class InitBidderIdentificationQuestionSupplierModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		
		BidderIdentificationQuestionDataContract _questionInEdition;
		[MessageBodyMember]
		public BidderIdentificationQuestionDataContract QuestionInEdition
		{
			get{ return _questionInEdition;	}
			set{ _questionInEdition = value; }
		}
		
		/// <summary>
		/// A plain string with no length or format check in this class.
		/// </summary>
		string _supplierBusinessCardName;
		[MessageBodyMember]
		public string SupplierBusinessCardName
		{
			get{ return _supplierBusinessCardName;	}
			set{ _supplierBusinessCardName = value; }
		}
		
		/// <summary>
		/// Null means the flag was never set, which is separate from an explicit false.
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
