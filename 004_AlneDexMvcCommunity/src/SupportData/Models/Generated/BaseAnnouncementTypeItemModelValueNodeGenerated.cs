/*
 * Abstract base that ties MVCEntityModelValueNodeBase to BaseAnnouncementTypeItemModel. Its two
 * public constructors forward unchanged: one builds an empty node, the other passes a model on as
 * the node's value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class BaseAnnouncementTypeItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<BaseAnnouncementTypeItemModel>
    {
        public BaseAnnouncementTypeItemModelValueNodeGenerated()
            : base()
        {
        }
        public BaseAnnouncementTypeItemModelValueNodeGenerated(BaseAnnouncementTypeItemModel value)
            : base(value)
        {
        }
    }
}
