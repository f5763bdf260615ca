// Stand-in for the product's own code: a contact, as part 024's award edit model holds it.
namespace AlneDex.Mvc.Marketplace.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ContactModel : MVCModelBase
    {
    }
}
