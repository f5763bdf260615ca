/*
 * An empty abstract base for a value node holding a collection of UserAccessDetailModelValueNode
 * items, each wrapping one UserAccessDetailModel. Storage and behaviour come entirely from
 * MVCModelValueNodeCollectionBase closed over those two types.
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
    public abstract class UserAccessDetailModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<UserAccessDetailModelValueNode, UserAccessDetailModel>                               
    {
    }
}
