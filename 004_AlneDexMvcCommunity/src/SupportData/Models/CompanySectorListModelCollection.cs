/*
 * Concrete serializable class that adds no members to its generated base.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class CompanySectorListModelCollection : Generated.CompanySectorListModelCollectionGenerated
    {
    }
}
