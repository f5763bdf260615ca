namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    ///Message Response Class
    ///Services contract: Award Service
    ///</summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class AwardRemoveSelectionItemsResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.AwardRemoveSelectionItemsResponseMessageGenerated
    {
        
        /// <summary>
        /// Adds no members beyond its generated base.
        /// </summary>
        public AwardRemoveSelectionItemsResponseMessage()
        {
        }
    }
}
