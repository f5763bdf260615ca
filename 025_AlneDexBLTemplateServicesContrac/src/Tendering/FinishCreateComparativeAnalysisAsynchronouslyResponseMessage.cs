/*
 * Exposes the generated response contract under the public Tendering namespace and adds no members
 * of its own.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class FinishCreateComparativeAnalysisAsynchronouslyResponseMessage : FinishCreateComparativeAnalysisAsynchronouslyResponseMessageGenerated
    {
    }
}
