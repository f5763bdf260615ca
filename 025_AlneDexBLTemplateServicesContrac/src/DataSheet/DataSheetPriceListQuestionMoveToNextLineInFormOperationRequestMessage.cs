/*
 * Hand-written partial for the MoveToNextLineInForm request message. It has only constructors, and
 * each passes its argument unchanged to the generated base. That base adds just ExtensionData to
 * the ComplexLineInForm request, so the request body comes from that shared base.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [MessageContract()]
    public partial  class DataSheetPriceListQuestionMoveToNextLineInFormOperationRequestMessage: DataSheetPriceListQuestionMoveToNextLineInFormOperationRequestMessageGenerated 
    {
        /// <summary>
        /// Protected, so code outside the hierarchy must use one of the public constructors.
        /// </summary>
        protected DataSheetPriceListQuestionMoveToNextLineInFormOperationRequestMessage()
        {
        }

        public DataSheetPriceListQuestionMoveToNextLineInFormOperationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public DataSheetPriceListQuestionMoveToNextLineInFormOperationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
