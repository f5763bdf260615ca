using System;
using System.Linq;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// UserAccessLogging model collection class which inherits from auto generated UserAccessLoggingModelCollectionGenerated
    /// </summary>
    [Serializable]
    public class UserAccessLoggingModelCollection : UserAccessLoggingModelCollectionGenerated
    {
    }
}
