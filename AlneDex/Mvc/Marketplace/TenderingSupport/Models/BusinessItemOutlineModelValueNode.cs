// Stand-in for the product's own code: the value node of a business item outline (a reply envelope's notes are one).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BusinessItemOutlineModelValueNode : MVCModelValueNodeBase<BusinessItemOutlineModel>
    {
        public BusinessItemOutlineModelValueNode()
        {
        }

        public BusinessItemOutlineModelValueNode(BusinessItemOutlineModel value)
            : base(value)
        {
        }
    }
}
