/*
 * Declares the concrete, empty collection type for phone-number result-set value nodes.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    using System;

    [Serializable]
    public class GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValueNodeCollectionValueNode : Generated.GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
