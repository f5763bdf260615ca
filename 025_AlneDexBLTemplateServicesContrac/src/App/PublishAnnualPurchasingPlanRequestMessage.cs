using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.App;
using System.ServiceModel;
namespace AlneDex.BLTemplate.Services.Contracts.App
{
    /// <summary>
    /// Request contract for <see cref="AnnualPurchasingPlanController.PublishAnnualPurchasingPlan"/> operation.
    /// </summary>
    [MessageContract]
    public partial class PublishAnnualPurchasingPlanRequestMessage : AlneDex.BLTemplate.Services.Contracts.App.Generated.PublishAnnualPurchasingPlanRequestMessageGenerated
    {
#region Constructor(s)
        /// <summary>
        /// Parameterless constructor is necessary for serialization.
        /// </summary>
        protected PublishAnnualPurchasingPlanRequestMessage() : 
                base()
        {
        }

        /// <summary>
        /// Initializes a new instance for the given request caller.
        /// </summary>
        public PublishAnnualPurchasingPlanRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance from the given request information.
        /// </summary>
        public PublishAnnualPurchasingPlanRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
#endregion constructors
    }
}
