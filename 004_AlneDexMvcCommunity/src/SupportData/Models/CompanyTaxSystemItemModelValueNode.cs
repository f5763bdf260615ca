/*
 * Both constructors only forward to the generated base; the second hands the given model to
 * MVCEntityModelValueNodeBase.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class CompanyTaxSystemItemModelValueNode : Generated.CompanyTaxSystemItemModelValueNodeGenerated
    {
        public CompanyTaxSystemItemModelValueNode() { }

        public CompanyTaxSystemItemModelValueNode(CompanyTaxSystemItemModel value) : base(value) { }
    }
}
