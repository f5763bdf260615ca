/*
 * Concrete request message for changing supplier evaluation quest state. It adds no members and
 * forwards each of its three constructors to the matching one on the generated base, which holds
 * the ids and target state.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class ChangeSupplierEvaluationQuestStateRequestMessage : ChangeSupplierEvaluationQuestStateRequestMessageGenerated
    {
        protected ChangeSupplierEvaluationQuestStateRequestMessage()
        {

        }
        public ChangeSupplierEvaluationQuestStateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {

        }
        public ChangeSupplierEvaluationQuestStateRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {

        }
     }
}
