/*
 * WCF message contract for the last-position add response; its generated base contributes only
 * ExtensionData over the shared add-response base.
 */
using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [MessageContract]
    public class DataSheetOutlineQuestionAddAtLastPositionOperationResponseMessage : DataSheetOutlineQuestionAddAtLastPositionOperationResponseMessageGenerated
    {
    }
}
