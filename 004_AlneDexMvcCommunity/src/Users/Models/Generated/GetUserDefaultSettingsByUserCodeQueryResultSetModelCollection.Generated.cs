/*
 * Declares the abstract base for a collection of default-settings models on
 * NodeBase<GetUserDefaultSettingsByUserCodeQueryResultSetModel>. It adds no members, so it relies
 * entirely on that base.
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
    public abstract class GetUserDefaultSettingsByUserCodeQueryResultSetModelCollectionGenerated : NodeBase<GetUserDefaultSettingsByUserCodeQueryResultSetModel>
    {
    }
}
