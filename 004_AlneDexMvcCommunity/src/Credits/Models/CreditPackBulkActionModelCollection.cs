/*
 * Serializable concrete collection type that adds nothing to its generated base over bulk-action
 * models.
 */
using System;
using AlneDex.Mvc.Community.Credits.Models.Generated;

namespace AlneDex.Mvc.Community.Credits.Models
{
    [Serializable]
    public class CreditPackBulkActionModelCollection : CreditPackBulkActionModelCollectionGenerated
    {
    }
}
