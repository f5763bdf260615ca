// Stand-in for the product's own code: an announcement of a procedure, as part 024's procedure edit model holds it.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AnnouncementModel : MVCEntityModelBase
    {
    }
}
