// Stand-in for the product's own code: an amendment of a request, as part 024's opening phases configuration model holds it (the
// amendment in course) and the evaluation configuration edit works on (a procedure document of the engine).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class RequestAmendmentModel : Generated.RequestAmendmentModelGenerated
    {
    }
}
