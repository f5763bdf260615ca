using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.App;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using System.ServiceModel;
namespace AlneDex.BLTemplate.Services.Contracts.App
{
    /// <summary>
    /// Response contract for <see cref="AnnualPurchasingPlanController.InitViewPlannedAcquisitionModel"/> operation.
    /// </summary>
    [MessageContract]
    public partial class InitViewPlannedAcquisitionModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.App.Generated.InitViewPlannedAcquisitionModelResponseMessageGenerated
    {
#region Constructor(s)

#endregion constructors
    }
}
