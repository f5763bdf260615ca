/*
 * Declares the abstract base of a collection value node that links
 * GetUserCultureQueryResultSetModelValueNode items with GetUserCultureQueryResultSetModel through
 * MVCModelValueNodeCollectionBase. It has no members of its own.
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
    public abstract class GetUserCultureQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUserCultureQueryResultSetModelValueNode, GetUserCultureQueryResultSetModel>
    {
    }
}
