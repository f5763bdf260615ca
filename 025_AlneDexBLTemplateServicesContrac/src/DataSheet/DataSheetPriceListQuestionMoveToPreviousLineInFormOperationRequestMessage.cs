/*
 * Hand-written partial for the MoveToPreviousLineInForm request message. Its constructors forward
 * unchanged to the generated base, which adds the PreviousLineIdentifier body member and
 * ExtensionData to the ComplexLineInForm request.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [MessageContract()]
    public partial  class DataSheetPriceListQuestionMoveToPreviousLineInFormOperationRequestMessage: DataSheetPriceListQuestionMoveToPreviousLineInFormOperationRequestMessageGenerated 
    {
        /// <summary>
        /// Protected, so code outside the hierarchy must use one of the public constructors.
        /// </summary>
        protected DataSheetPriceListQuestionMoveToPreviousLineInFormOperationRequestMessage()
        {
        }

        public DataSheetPriceListQuestionMoveToPreviousLineInFormOperationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public DataSheetPriceListQuestionMoveToPreviousLineInFormOperationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
