/*
 * Request message for the budgets widget model that adds no members of its own. Each constructor
 * forwards to the matching generated base constructor, so all body members come from the base.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitWidgetBudgetsModelRequestMessage : InitWidgetBudgetsModelRequestMessageGenerated
    {
        protected InitWidgetBudgetsModelRequestMessage()
        {}

        public InitWidgetBudgetsModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public InitWidgetBudgetsModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
