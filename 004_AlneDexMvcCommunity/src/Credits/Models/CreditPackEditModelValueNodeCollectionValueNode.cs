/*
 * Concrete type with no members of its own; its generated base collects edit model value nodes.
 */
using System;
using AlneDex.Mvc.Community.Credits.Models.Generated;

namespace AlneDex.Mvc.Community.Credits.Models
{
    [Serializable]
    public class CreditPackEditModelValueNodeCollectionValueNode : CreditPackEditModelValueNodeCollectionValueNodeGenerated
    {
    }
}
