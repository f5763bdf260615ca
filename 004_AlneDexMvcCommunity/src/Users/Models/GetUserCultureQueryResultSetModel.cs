/*
 * Concrete user-culture model. Its implicit constructor runs the generated base constructor, which
 * sets up and registers CultureCode and attaches the validator. [Serializable] is repeated since
 * subclasses do not inherit it.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Extensions;

using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class GetUserCultureQueryResultSetModel :
        GetUserCultureQueryResultSetModelGenerated
    {
    }
}
