// Stand-in for the product's own code: the marketplace assessment of a reply, as the reply assessment edit's model (part 024) holds
// it; the procedure assessment edit reads none of its members.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyAssessmentModel : MVCEntityModelBase
    {
    }
}
