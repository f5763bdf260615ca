namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    ///Message Response Class
    ///Services contract: Award Service
    ///</summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class AwardPrintReportResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.AwardPrintReportResponseMessageGenerated
    {
        
        /// <summary>
        /// Adds no members; kept only as the concrete type that the service returns.
        /// </summary>
        public AwardPrintReportResponseMessage()
        {
        }
    }
}
