using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Wrapper class for message contract ReplyAnalysisChangeDocumentConfidentialityResponseMessage.
    /// </summary>
    [MessageContract]
    public class ReplyAnalysisChangeDocumentConfidentialityResponseMessage : Generated.ReplyAnalysisChangeDocumentConfidentialityResponseMessageGenerated
    {
    }
}
