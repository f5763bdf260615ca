/*
 * Hand-written annual purchasing plan workflow view model request that adds nothing beyond its
 * generated base. It only restates the three constructors: a protected parameterless one and two
 * public ones taking a request caller or request info. Each passes its argument unchanged to the
 * generated class.
 */
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Services.Marketplace.Contracts;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Workflow
{
    [MessageContract()]
    public partial class InitAnnualPurchasingPlanWorkflowViewModelRequestMessage: Generated.InitAnnualPurchasingPlanWorkflowViewModelRequestMessageGenerated
    {
        protected InitAnnualPurchasingPlanWorkflowViewModelRequestMessage()
        {}

        public InitAnnualPurchasingPlanWorkflowViewModelRequestMessage(IRequestCaller reqCaller):
            base(reqCaller)
        {}

        public InitAnnualPurchasingPlanWorkflowViewModelRequestMessage(RequestMessageInfo reqInfo):
            base(reqInfo)
        {}
    }
}
