// Stand-in for the product's own code: a node of the model tree holding a list of AnnouncementModel nodes.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AnnouncementModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<AnnouncementModelValueNode, AnnouncementModel>
    {
    }
}
