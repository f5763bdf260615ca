/*
 * Exposes the award and lot identifier request as a WCF message contract and adds no members of
 * its own; the constructors forward to the generated base, which holds AwardId and
 * AwardLotIdentifier.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class GetComparativeAnalysisForAwardLotIdentifierRequestMessage : GetComparativeAnalysisForAwardLotIdentifierRequestMessageGenerated
    {
        /// <summary>
        /// Kept protected, matching the base, so outside code cannot skip caller or request
        /// information.
        /// </summary>
        protected GetComparativeAnalysisForAwardLotIdentifierRequestMessage() : base() { }

        public GetComparativeAnalysisForAwardLotIdentifierRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }

        public GetComparativeAnalysisForAwardLotIdentifierRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
    }
}
