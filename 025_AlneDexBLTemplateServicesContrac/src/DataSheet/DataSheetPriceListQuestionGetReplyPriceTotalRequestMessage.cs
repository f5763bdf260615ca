/*
 * Hand-written partial for the GetReplyPriceTotal request message. Its constructors forward
 * unchanged to the generated base, which sits directly on RequestMessageDataContract and declares
 * the body members LinesToRemove and QuestionId.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [MessageContract()]
    public partial  class DataSheetPriceListQuestionGetReplyPriceTotalRequestMessage: DataSheetPriceListQuestionGetReplyPriceTotalRequestMessageGenerated 
    {
        /// <summary>
        /// Protected, so outside code must pass a caller or request info.
        /// </summary>
        protected DataSheetPriceListQuestionGetReplyPriceTotalRequestMessage()
        {
        }

        public DataSheetPriceListQuestionGetReplyPriceTotalRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public DataSheetPriceListQuestionGetReplyPriceTotalRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
