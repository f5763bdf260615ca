/*
 * Hand-written partial for the DuplicateLineInForm request message. It declares only constructors,
 * and each passes its argument unchanged to the generated base. That base adds just ExtensionData
 * to the ComplexLineInForm request, so any other body comes from further up.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [MessageContract()]
    public partial  class DataSheetPriceListQuestionDuplicateLineInFormOperationRequestMessage: DataSheetPriceListQuestionDuplicateLineInFormOperationRequestMessageGenerated 
    {
        /// <summary>
        /// Protected, so outside code must supply either a caller or request info.
        /// </summary>
        protected DataSheetPriceListQuestionDuplicateLineInFormOperationRequestMessage()
        {
        }

        public DataSheetPriceListQuestionDuplicateLineInFormOperationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public DataSheetPriceListQuestionDuplicateLineInFormOperationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
