using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.App;
using System.ServiceModel;
namespace AlneDex.BLTemplate.Services.Contracts.App
{
    /// <summary>
    /// Request contract for <see cref="AnnualPurchasingPlanController.InitViewPlannedAcquisitionModel"/> operation.
    /// </summary>
    [MessageContract]
    public partial class InitViewPlannedAcquisitionModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.App.Generated.InitViewPlannedAcquisitionModelRequestMessageGenerated
    {
#region Constructor(s)
        /// <summary>
        /// Parameterless constructor is necessary for serialization.
        /// </summary>
        protected InitViewPlannedAcquisitionModelRequestMessage() : 
                base()
        {
        }

        /// <summary>
        /// Initializes a new instance for the given request caller.
        /// </summary>
        public InitViewPlannedAcquisitionModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance from the given request information.
        /// </summary>
        public InitViewPlannedAcquisitionModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
#endregion constructors
    }
}
