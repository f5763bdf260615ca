using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Wrapper class for message contract ReplyAnalysisLoadDataSheetResponseMessage.
    /// </summary>
    [MessageContract]
    public class ReplyAnalysisLoadDataSheetResponseMessage : Generated.ReplyAnalysisLoadDataSheetResponseMessageGenerated
    {
    }
}
