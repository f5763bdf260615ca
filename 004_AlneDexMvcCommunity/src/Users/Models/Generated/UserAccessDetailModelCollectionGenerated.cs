/*
 * An empty, serializable abstract base for the collection of user access detail models. All its
 * behaviour comes from NodeBase closed over UserAccessDetailModel, and the concrete collection
 * subclass adds nothing either.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class UserAccessDetailModelCollectionGenerated : NodeBase<UserAccessDetailModel>
    {
    }
}
