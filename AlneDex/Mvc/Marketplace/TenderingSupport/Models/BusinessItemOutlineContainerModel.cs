// Stand-in for the product's own code: a container of a business item outline (part 024's budget edit holds the budget's
// division as one).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BusinessItemOutlineContainerModel : MVCEntityModelBase
    {
    }
}
