/*
 * Exposes the workspace detail list request as a WCF message contract and adds nothing; its three
 * constructors forward to the generated base, which holds the identifier, PPI and result count.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage : GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated
    {
        /// <summary>
        /// Protected like the base, so outside code must choose a constructor that takes caller or
        /// request information.
        /// </summary>
        protected GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage() : base() { }

        public GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }

        public GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
    }
}
