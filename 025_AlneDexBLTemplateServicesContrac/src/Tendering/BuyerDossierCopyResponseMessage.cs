namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    ///Message Response Class
    ///Services contract: Award Service
    ///</summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class BuyerDossierCopyResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.BuyerDossierCopyResponseMessageGenerated
    {
        
        /// <summary>
        /// Adds no members beyond its generated base.
        /// </summary>
        public BuyerDossierCopyResponseMessage()
        {
        }
    }
}
