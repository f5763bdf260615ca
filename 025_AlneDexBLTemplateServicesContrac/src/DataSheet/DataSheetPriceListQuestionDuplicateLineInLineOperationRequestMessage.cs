/*
 * Hand-written partial for the DuplicateLineInLine request message. It declares only constructors,
 * and each passes its argument unchanged to the generated base. That base adds just ExtensionData
 * to the ComplexLineInLine request, so the request body is declared higher up.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [MessageContract()]
    public partial  class DataSheetPriceListQuestionDuplicateLineInLineOperationRequestMessage: DataSheetPriceListQuestionDuplicateLineInLineOperationRequestMessageGenerated 
    {
        /// <summary>
        /// Protected, so outside code must supply either a caller or request info.
        /// </summary>
        protected DataSheetPriceListQuestionDuplicateLineInLineOperationRequestMessage()
        {
        }

        public DataSheetPriceListQuestionDuplicateLineInLineOperationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public DataSheetPriceListQuestionDuplicateLineInLineOperationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
