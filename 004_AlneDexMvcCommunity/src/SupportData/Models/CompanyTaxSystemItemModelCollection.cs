/*
 * Concrete serializable class over the generated NodeBase wrapper, adding no members.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class CompanyTaxSystemItemModelCollection : Generated.CompanyTaxSystemItemModelCollectionGenerated
    {
    }
}
