namespace AlneDex.BLTemplate.Services.Contracts.App
{
    using AlneDex.BLTemplate.Services.Contracts.App.Generated;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Class that represents the SaveAnnualPurchasingPlanResponseMessage
    /// </summary>
    [MessageContract()]
    public class SaveAnnualPurchasingPlanResponseMessage : SaveAnnualPurchasingPlanResponseMessageGenerated
    {
    }
}
