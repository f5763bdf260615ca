/*
 * Abstract base for the item model collection: a tree node whose children are
 * BaseAnnouncementTypeItemModel instances. Its only member is a protected constructor that defers
 * to NodeBase, so the class can be created only through a derived class such as
 * BaseAnnouncementTypeItemModelCollection.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using SDataContracts = AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.SOA.Common;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class BaseAnnouncementTypeItemModelCollectionGenerated : NodeBase<BaseAnnouncementTypeItemModel>
    {
        protected BaseAnnouncementTypeItemModelCollectionGenerated()
            : base()
        {
        }
    }
}
