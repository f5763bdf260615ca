/*
 * Exposes the generated comparative analysis response for an award lot as a WCF message contract,
 * with a public parameterless constructor.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class GetComparativeAnalysisForAwardLotIdentifierResponseMessage : GetComparativeAnalysisForAwardLotIdentifierResponseMessageGenerated
    {
        public GetComparativeAnalysisForAwardLotIdentifierResponseMessage() : base() { }
    }
}
