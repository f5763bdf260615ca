/*
 * WCF message contract for the add-bellow response; like the other add responses, its generated
 * base adds only ExtensionData.
 */
using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [MessageContract]
    public class DataSheetOutlineQuestionAddAtBellowOperationResponseMessage : DataSheetOutlineQuestionAddAtBellowOperationResponseMessageGenerated
    {
    }
}
