/*
 * A concrete, serializable collection of user access detail models with no members of its own.
 * Everything comes from UserAccessDetailModelCollectionGenerated and its NodeBase base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Popup;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserAccessDetailModelCollection : UserAccessDetailModelCollectionGenerated
    {
        
    }

}
