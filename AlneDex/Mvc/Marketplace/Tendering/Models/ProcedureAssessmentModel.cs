// Stand-in for the product's own code: the marketplace procedure assessment, as the procedure assessment edit's model (part 024) holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureAssessmentModel : MVCEntityModelBase
    {
    }
}
