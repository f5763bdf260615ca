// Stand-in for the product's own code: a node of the model tree holding a AnnouncementModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AnnouncementModelValueNode : MVCModelValueNodeBase<AnnouncementModel>
    {
        public AnnouncementModelValueNode()
        {
        }

        public AnnouncementModelValueNode(AnnouncementModel value)
            : base(value)
        {
        }
    }
}
