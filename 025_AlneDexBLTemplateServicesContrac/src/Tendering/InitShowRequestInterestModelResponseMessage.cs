namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    
    
    /// <summary>
    /// Message for Controller ShowRequestInterest action.
    /// </summary>
    [MessageContractAttribute()]
    public class InitShowRequestInterestModelResponseMessage : InitShowRequestInterestModelResponseMessageGenerated
    {
    }
}
