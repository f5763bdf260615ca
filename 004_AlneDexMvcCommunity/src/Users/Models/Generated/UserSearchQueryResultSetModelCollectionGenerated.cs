/*
 * Declares an abstract, serializable class that adds nothing of its own to NodeBase specialised to
 * UserSearchQueryResultSetModel; UserSearchQueryResultSetModelCollection derives from it.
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
    public abstract class UserSearchQueryResultSetModelCollectionGenerated : NodeBase<UserSearchQueryResultSetModel>
    {
/// <summary>
/// Protected, so only derived types can build it; the empty body leaves all setup to the implicit
/// NodeBase constructor call.
/// </summary>
protected UserSearchQueryResultSetModelCollectionGenerated()
        {
        }
    }
}
