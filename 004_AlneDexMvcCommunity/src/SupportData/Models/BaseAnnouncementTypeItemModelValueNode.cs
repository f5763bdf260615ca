/*
 * Wraps one BaseAnnouncementTypeItemModel as a tree value node. Both constructors pass straight to
 * the generated base; the one that takes a model hands it on as the node's value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class BaseAnnouncementTypeItemModelValueNode : BaseAnnouncementTypeItemModelValueNodeGenerated
    {
        public BaseAnnouncementTypeItemModelValueNode()
            : base()
        {
        }
        public BaseAnnouncementTypeItemModelValueNode(BaseAnnouncementTypeItemModel value)
            : base(value)
        {
        }
    }
}
