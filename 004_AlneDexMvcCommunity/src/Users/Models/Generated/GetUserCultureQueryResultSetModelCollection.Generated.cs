/*
 * Declares the abstract base for a collection of user-culture models, deriving from
 * NodeBase<GetUserCultureQueryResultSetModel> and adding no members.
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
    public abstract class GetUserCultureQueryResultSetModelCollectionGenerated : NodeBase<GetUserCultureQueryResultSetModel>
    {
    }
}
