/*
 * Generated base for the GetReplyPriceTotal request. Unlike the other requests it derives directly
 * from RequestMessageDataContract, and it carries a list of line identifiers and a question id as
 * body members. Its constructors forward unchanged to that base.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [MessageContract()]
    public partial  class DataSheetPriceListQuestionGetReplyPriceTotalRequestMessageGenerated: RequestMessageDataContract ,IExtensibleDataObject
    {
        /// <summary>
        /// Null until assigned, because the class never creates the list. The setter keeps the
        /// caller's list object, so later edits to it are visible here.
        /// </summary>
        private CustomListDataContract<string> _linesToRemove;
        
        /// <summary>
        /// A non-nullable long, so an unset id is sent as 0 rather than omitted.
        /// </summary>
        private long _questionId;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        protected DataSheetPriceListQuestionGetReplyPriceTotalRequestMessageGenerated()
        {
        }

        public DataSheetPriceListQuestionGetReplyPriceTotalRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        
        public DataSheetPriceListQuestionGetReplyPriceTotalRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        
        /// <summary>
        /// Passed through without checks, so null, empty or duplicate entries reach the service as
        /// given.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<string> LinesToRemove
        { 
            get { return _linesToRemove; } 
            set { _linesToRemove = value; } 
        }
        
        /// <summary>
        /// No range check: zero and negative values are stored and sent as they are.
        /// </summary>
        [MessageBodyMember()]
        public long QuestionId
        { 
            get { return _questionId; } 
            set { _questionId = value; } 
        }
        
        public ExtensionDataObject ExtensionData
        { 
            get { return _extensionDataField; } 
            set { _extensionDataField = value; } 
        }
    }
}
