using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.App;
using System.ServiceModel;
namespace AlneDex.BLTemplate.Services.Contracts.App
{
    /// <summary>
    /// Response contract for <see cref="AnnualPurchasingPlanController.PublishAnnualPurchasingPlan"/> operation.
    /// </summary>
    [MessageContract]
    public partial class PublishAnnualPurchasingPlanResponseMessage : AlneDex.BLTemplate.Services.Contracts.App.Generated.PublishAnnualPurchasingPlanResponseMessageGenerated
    {
#region Constructor(s)

#endregion constructors
    }
}
