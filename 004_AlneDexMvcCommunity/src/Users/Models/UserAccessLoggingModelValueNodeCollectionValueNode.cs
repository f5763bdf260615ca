using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// UserAccessLogging model value node collection class which inherits from auto generated UserAccessLoggingModelValueNodeCollectionValueNodeGenerated
    /// </summary>
    [Serializable]
    public class UserAccessLoggingModelValueNodeCollectionValueNode : UserAccessLoggingModelValueNodeCollectionValueNodeGenerated
    {
    }
}
