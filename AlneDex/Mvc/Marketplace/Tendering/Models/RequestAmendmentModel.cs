// Stand-in for the product's own code: an amendment of a request, as part 024's opening phases configuration model holds it (the
// amendment in course; the dialogs of this build read nothing of it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class RequestAmendmentModel : MVCModelBase
    {
    }
}
