/*
 * Concrete collection of user-country models with no members of its own. It repeats [Serializable]
 * because the attribute does not pass to subclasses.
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
    public class GetUserCountryQueryResultSetModelCollection :
        GetUserCountryQueryResultSetModelCollectionGenerated
    {
    }
}
