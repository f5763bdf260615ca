using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.App;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
namespace AlneDex.BLTemplate.Services.Contracts.App
{
    /// <summary>
    /// Response contract for <see cref="SupplierAnnualPurchasingPlanManagementController.InitSupplierAnnualPurchasingPlanManagementModel"/> operation.
    /// </summary>
    [MessageContract]
    public partial class InitSupplierAnnualPurchasingPlanManagementModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.App.Generated.InitSupplierAnnualPurchasingPlanManagementModelResponseMessageGenerated
    {
#region Constructor(s)

#endregion constructors
    }
}
