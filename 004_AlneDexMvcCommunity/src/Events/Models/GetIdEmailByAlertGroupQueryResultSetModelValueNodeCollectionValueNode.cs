/*
 * Instantiable value-node collection for result rows, whose generated base is abstract with a
 * protected constructor.
 */
using AlneDex.Mvc.Community.Events.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Events.Models
{
    [Serializable]
    public class GetIdEmailByAlertGroupQueryResultSetModelValueNodeCollectionValueNode : GetIdEmailByAlertGroupQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
