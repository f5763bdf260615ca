/*
 * Defines a WCF response message contract on ResponseMessageDataContract with four body members: a
 * BidValueByBidderQuestionDataContract, a SupplierBusinessCardName string, a
 * CurrencyRefDataDataContract and a nullable SaveToViewModel flag. With no Order set, WCF puts
 * them alphabetically as CurrentCurrency, QuestionInEdition, SaveToViewModel,
 * SupplierBusinessCardName.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
	//class: InitBidValueByBidderQuestionSupplierModelResponseMessage
    [MessageContract]
    public class InitBidValueByBidderQuestionSupplierModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		
		BidValueByBidderQuestionDataContract _questionInEdition;
		[MessageBodyMember]
		public BidValueByBidderQuestionDataContract QuestionInEdition
		{
			get{ return _questionInEdition;	}
			set{ _questionInEdition = value; }
		}
		
		string _supplierBusinessCardName;
		[MessageBodyMember]
		public string SupplierBusinessCardName
		{
			get{ return _supplierBusinessCardName;	}
			set{ _supplierBusinessCardName = value; }
		}
		
		/// <summary>
		/// Its type is imported from Fenlalio.ReferenceData.Services.Contracts.Core, and the
		/// reference is stored as given, without copying.
		/// </summary>
		CurrencyRefDataDataContract _currentCurrency;
		[MessageBodyMember]
		public CurrencyRefDataDataContract CurrentCurrency
		{
			get{ return _currentCurrency;	}
			set{ _currentCurrency = value; }
		}
		
		/// <summary>
		/// Null when the responder leaves it unset.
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
