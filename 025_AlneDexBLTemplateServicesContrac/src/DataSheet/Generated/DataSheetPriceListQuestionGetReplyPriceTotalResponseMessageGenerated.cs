/*
 * Generated base for the GetReplyPriceTotal response. It adds a single decimal body member to
 * ResponseMessageDataContract, plus ExtensionData. No constructor is declared, so it has a public
 * parameterless one.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [MessageContract()]
    public partial  class DataSheetPriceListQuestionGetReplyPriceTotalResponseMessageGenerated: ResponseMessageDataContract ,IExtensibleDataObject
    {
        /// <summary>
        /// A non-nullable decimal that defaults to 0m, so an unset total cannot be told apart from
        /// a real total of zero.
        /// </summary>
        private decimal _replyPriceTotal;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public decimal ReplyPriceTotal
        { 
            get { return _replyPriceTotal; } 
            set { _replyPriceTotal = value; } 
        }
        
        public ExtensionDataObject ExtensionData
        { 
            get { return _extensionDataField; } 
            set { _extensionDataField = value; } 
        }
    }
}
