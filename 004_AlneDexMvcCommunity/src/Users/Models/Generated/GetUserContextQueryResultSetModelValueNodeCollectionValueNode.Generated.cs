/*
 * Declares the abstract base of a collection value node that pairs
 * GetUserContextQueryResultSetModelValueNode items with the GetUserContextQueryResultSetModel type
 * they carry, through MVCModelValueNodeCollectionBase. It adds no members.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Extensions;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class GetUserContextQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUserContextQueryResultSetModelValueNode, GetUserContextQueryResultSetModel>
    {
    }
}
