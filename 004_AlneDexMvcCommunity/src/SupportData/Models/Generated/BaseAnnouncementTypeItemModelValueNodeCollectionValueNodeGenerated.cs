/*
 * Abstract base that binds the collection value node to its element types: item value nodes that
 * hold BaseAnnouncementTypeItemModel values. Its protected constructor only forwards to
 * MVCEntityModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class BaseAnnouncementTypeItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<BaseAnnouncementTypeItemModelValueNode, BaseAnnouncementTypeItemModel>
    {
        protected BaseAnnouncementTypeItemModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
    }
}
