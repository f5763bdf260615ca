namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    
    /// <summary>
    /// <para xml:lang="pt">Mensagem "AwardGetBasketItemsResponseMessage"</para>
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class AwardGetBasketItemsResponseMessage : AwardGetBasketItemsResponseMessageGenerated
    {
    }
}
