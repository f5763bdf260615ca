namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    ///Message Response Class
    ///Services contract: Award Service
    ///</summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class AwardGetSelectedBoQItemsResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.AwardGetSelectedBoQItemsResponseMessageGenerated
    {
        
        /// <summary>
        /// Adds no members; every field keeps its default until the service fills it.
        /// </summary>
        public AwardGetSelectedBoQItemsResponseMessage()
        {
        }
    }
}
