/*
 * Exposes the generated comparative analysis suppliers request as a message contract in the parent
 * namespace; its protected and two public constructors only chain to the matching base ones and
 * add no members.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class UpdateComparativeAnalysisSuppliersRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UpdateComparativeAnalysisSuppliersRequestMessageGenerated
    {
        protected UpdateComparativeAnalysisSuppliersRequestMessage() : base() {}

        public UpdateComparativeAnalysisSuppliersRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}

        public UpdateComparativeAnalysisSuppliersRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
    }
}
