/*
 * Concrete collection of default-settings models that adds no members to the generated base. It
 * redeclares [Serializable] because subclasses do not receive that attribute.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Extensions;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class GetUserDefaultSettingsByUserCodeQueryResultSetModelCollection :
        GetUserDefaultSettingsByUserCodeQueryResultSetModelCollectionGenerated
    {
    }
}
