namespace AlneDex.BLTemplate.Services.Contracts.App
{
    using AlneDex.BLTemplate.Services.Contracts.App.Generated;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Class that represents the ValidateAnnualPurchasingPlanAcquisitionsResponseMessage
    /// </summary>
    [MessageContract()]
    public class ValidateAnnualPurchasingPlanAcquisitionsResponseMessage : ValidateAnnualPurchasingPlanAcquisitionsResponseMessageGenerated
    {
    }
}
