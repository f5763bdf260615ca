/*
 * Exposes the generated buyer questions response as a WCF message contract, with a public
 * parameterless constructor and no added members.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class GetComparativeAnalysisBuyerQuestionsResponseMessage : GetComparativeAnalysisBuyerQuestionsResponseMessageGenerated
    {
        public GetComparativeAnalysisBuyerQuestionsResponseMessage() : base() { }
    }
}
