/*
 * Declares the concrete, empty collection type for permission result-set value nodes.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    using System;

    [Serializable]
    public class GetUserPermissionByCodeQueryResultSetModelValueNodeCollectionValueNode : Generated.GetUserPermissionByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
