/*
 * Concrete response contract for adding an outline question, carrying the question helper items
 * from its generated base; the buyer-reply question response derives from it.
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
    public class DataSheetOutlineQuestionAddBaseOperationResponseMessage : DataSheetOutlineQuestionAddBaseOperationResponseMessageGenerated
    {
        public DataSheetOutlineQuestionAddBaseOperationResponseMessage() : base()
        {
        }
    }
}
