using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Hand-editable layer over the generated request, repeating the constructors because they are
    /// not inherited.
    /// </summary>
    [MessageContract]
    public class InitEvaluationSheetEditModelRequestMessage : InitEvaluationSheetEditModelRequestMessageGenerated
    {
        protected InitEvaluationSheetEditModelRequestMessage() : base()
        {
        }

        public InitEvaluationSheetEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitEvaluationSheetEditModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
