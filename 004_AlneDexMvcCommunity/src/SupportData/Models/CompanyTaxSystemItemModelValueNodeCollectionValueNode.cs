/*
 * Concrete serializable type over its generated base, adding no members.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class CompanyTaxSystemItemModelValueNodeCollectionValueNode : Generated.CompanyTaxSystemItemModelValueNodeCollectionValueNodeGenerated
    {
    }
}
