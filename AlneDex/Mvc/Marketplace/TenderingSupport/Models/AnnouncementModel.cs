// Stand-in for the product's own code: an announcement of a procedure, as part 024's procedure edit model holds it.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;

    [Serializable]
    public class AnnouncementModel : Generated.AnnouncementModelGenerated
    {
    }
}
