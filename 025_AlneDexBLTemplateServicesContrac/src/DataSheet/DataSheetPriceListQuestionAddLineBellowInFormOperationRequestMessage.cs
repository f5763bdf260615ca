/*
 * Hand-written partial for the AddLineBellowInForm request message. It adds only constructors, and
 * each passes its argument unchanged to the generated base, so the fields and the ExtensionData
 * slot live in that base. Other partial declarations can still add members.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [MessageContract()]
    public partial  class DataSheetPriceListQuestionAddLineBellowInFormOperationRequestMessage: DataSheetPriceListQuestionAddLineBellowInFormOperationRequestMessageGenerated 
    {
        /// <summary>
        /// Protected, so code outside the class hierarchy must build this message from a caller or
        /// from request info.
        /// </summary>
        protected DataSheetPriceListQuestionAddLineBellowInFormOperationRequestMessage()
        {
        }

        public DataSheetPriceListQuestionAddLineBellowInFormOperationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public DataSheetPriceListQuestionAddLineBellowInFormOperationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
