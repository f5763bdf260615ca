using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.App;
using System.ServiceModel;
namespace AlneDex.BLTemplate.Services.Contracts.App
{
    /// <summary>
    /// Request contract for <see cref="AnnualPurchasingPlanController.SaveAnnualPurchasingPlan"/> operation.
    /// </summary>
    [MessageContract]
    public partial class SaveAnnualPurchasingPlanRequestMessage : AlneDex.BLTemplate.Services.Contracts.App.Generated.SaveAnnualPurchasingPlanRequestMessageGenerated
    {
#region Constructor(s)
        /// <summary>
        /// Parameterless constructor is necessary for serialization.
        /// </summary>
        protected SaveAnnualPurchasingPlanRequestMessage() : 
                base()
        {
        }

        /// <summary>
        /// Initializes a new instance for the given request caller.
        /// </summary>
        public SaveAnnualPurchasingPlanRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance from the given request information.
        /// </summary>
        public SaveAnnualPurchasingPlanRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
#endregion constructors
    }
}
