/*
 * Hand-written partial for the SimpleLineInForm request message. Its constructors forward
 * unchanged to the generated base, which sits on
 * DataSheetPriceListQuestionBaseOperationRequestMessage rather than a complex-line request and
 * adds the nullable PriceListLineId.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [MessageContract()]
    public partial  class DataSheetPriceListQuestionSimpleLineInFormOperationRequestMessage: DataSheetPriceListQuestionSimpleLineInFormOperationRequestMessageGenerated 
    {
        /// <summary>
        /// Protected, so outside code must pass a caller or request info.
        /// </summary>
        protected DataSheetPriceListQuestionSimpleLineInFormOperationRequestMessage()
        {
        }

        public DataSheetPriceListQuestionSimpleLineInFormOperationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public DataSheetPriceListQuestionSimpleLineInFormOperationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
