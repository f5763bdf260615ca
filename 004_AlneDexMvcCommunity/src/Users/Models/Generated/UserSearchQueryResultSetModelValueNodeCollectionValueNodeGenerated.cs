/*
 * Declares an abstract, serializable class that takes all its behaviour from
 * MVCModelValueNodeCollectionBase, with UserSearchQueryResultSetModelValueNode and
 * UserSearchQueryResultSetModel as the two type arguments;
 * UserSearchQueryResultSetModelValueNodeCollectionValueNode derives from it.
 */
using System;

using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ValidationExceptions;
using Ninject;
using Fenlalio.CommonLibrary.MetaModels.Code;
using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class UserSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<UserSearchQueryResultSetModelValueNode, UserSearchQueryResultSetModel>
    {
/// <summary>
/// Protected, so only derived types can build it; all setup is left to the base constructor.
/// </summary>
protected UserSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
