/*
 * Hand-written partial for the AddOfferInLine request message. Its constructors forward to the
 * generated base, which carries OfferVersionIds, OfferQuantity, PriceListId and ExtensionData on
 * top of the AddLineAtLastInLine request.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [MessageContract()]
    public partial  class DataSheetPriceListQuestionAddOfferInLineOperationRequestMessage: DataSheetPriceListQuestionAddOfferInLineOperationRequestMessageGenerated 
    {
        /// <summary>
        /// Protected, so outside code cannot build the message without a caller or request info.
        /// </summary>
        protected DataSheetPriceListQuestionAddOfferInLineOperationRequestMessage()
        {
        }

        public DataSheetPriceListQuestionAddOfferInLineOperationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public DataSheetPriceListQuestionAddOfferInLineOperationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
