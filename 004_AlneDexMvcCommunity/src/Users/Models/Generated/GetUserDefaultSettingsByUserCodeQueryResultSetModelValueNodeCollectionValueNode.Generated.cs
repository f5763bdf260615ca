/*
 * Declares the abstract base of a collection value node that pairs
 * GetUserDefaultSettingsByUserCodeQueryResultSetModelValueNode items with the
 * GetUserDefaultSettingsByUserCodeQueryResultSetModel type through
 * MVCModelValueNodeCollectionBase. It declares no members.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Extensions;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class GetUserDefaultSettingsByUserCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUserDefaultSettingsByUserCodeQueryResultSetModelValueNode, GetUserDefaultSettingsByUserCodeQueryResultSetModel>
    {
    }
}
