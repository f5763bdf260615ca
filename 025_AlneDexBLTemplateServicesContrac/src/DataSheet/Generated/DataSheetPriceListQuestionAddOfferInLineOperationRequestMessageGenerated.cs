/*
 * Generated base for the AddOfferInLine request. It extends the AddLineAtLastInLine request with
 * three body members held in plain backing fields, plus an ExtensionData slot. None of the
 * accessors validates or transforms anything.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [MessageContract()]
    public partial  class DataSheetPriceListQuestionAddOfferInLineOperationRequestMessageGenerated: DataSheetPriceListQuestionAddLineAtLastInLineOperationRequestMessage ,IExtensibleDataObject
    {
        /// <summary>
        /// Null until assigned, since nothing in this class creates the list. The setter stores the
        /// caller's object itself, so later changes to that list show through the property.
        /// </summary>
        private CustomListDataContract<long> _offerVersionIds;
        
        /// <summary>
        /// Nullable, so a quantity that was never set stays null instead of reading as zero.
        /// </summary>
        private System.Nullable<int> _offerQuantity;
        
        /// <summary>
        /// Nullable for the same reason, so null means no price list id was given.
        /// </summary>
        private System.Nullable<long> _priceListId;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        protected DataSheetPriceListQuestionAddOfferInLineOperationRequestMessageGenerated()
        {
        }

        public DataSheetPriceListQuestionAddOfferInLineOperationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        
        public DataSheetPriceListQuestionAddOfferInLineOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        
        /// <summary>
        /// Serialized as a message body part. The setter accepts an empty or null list and
        /// duplicate ids as they are.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<long> OfferVersionIds
        { 
            get { return _offerVersionIds; } 
            set { _offerVersionIds = value; } 
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> OfferQuantity
        { 
            get { return _offerQuantity; } 
            set { _offerQuantity = value; } 
        }
        
        /// <summary>
        /// The value is sent exactly as stored, including null.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<long> PriceListId
        { 
            get { return _priceListId; } 
            set { _priceListId = value; } 
        }
        
        public ExtensionDataObject ExtensionData
        { 
            get { return _extensionDataField; } 
            set { _extensionDataField = value; } 
        }
    }
}
