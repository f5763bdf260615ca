/*
 * Inherits all behaviour from its generated base class and declares no members of its own.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class CompanyTaxSystemListModelValueNodeCollectionValueNode : CompanyTaxSystemListModelValueNodeCollectionValueNodeGenerated
    {
    }
}
