/*
 * Instantiable value-node collection for parameter models, whose generated base is abstract with a
 * protected constructor.
 */
using AlneDex.Mvc.Community.Events.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Events.Models
{
    [Serializable]
    public class GetIdEmailByAlertGroupQueryParametersModelValueNodeCollectionValueNode : GetIdEmailByAlertGroupQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
