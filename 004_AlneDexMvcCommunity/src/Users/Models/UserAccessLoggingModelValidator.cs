using System;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// UserAccessLogging Domain Model validator class
    /// </summary>
    [Serializable]
    public class UserAccessLoggingModelValidator : UserAccessLoggingModelValidatorGenerated
    {
    }
}
