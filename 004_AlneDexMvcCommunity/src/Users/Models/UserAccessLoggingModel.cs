using System;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
 
namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// UserAccessLogging Domain Model implementation
    /// </summary>
    [Serializable]
    public class UserAccessLoggingModel : UserAccessLoggingModelGenerated
    {
    }
}
