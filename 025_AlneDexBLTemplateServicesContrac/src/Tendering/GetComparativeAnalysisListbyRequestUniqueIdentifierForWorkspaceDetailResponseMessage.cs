/*
 * Exposes the generated workspace detail list response, with its row list and separate total, as a
 * WCF message contract with a public parameterless constructor.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetailResponseMessage : GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetailResponseMessageGenerated
    {
        public GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetailResponseMessage() : base() { }
    }
}
