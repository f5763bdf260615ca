/*
 * Concrete response contract for adding a question to a buyer-reply outline. It adds no members,
 * so it sends exactly what the question-add response and its base chain carry.
 */
using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [MessageContract]
    public class DataSheetBuyerReplyOutlineQuestionAddOperationResponseMessage : DataSheetBuyerReplyOutlineQuestionAddOperationResponseMessageGenerated
    {
        /// <summary>
        /// Only chains to the base; no body member is set here.
        /// </summary>
        public DataSheetBuyerReplyOutlineQuestionAddOperationResponseMessage() : base()
        {
        }
    }
}
