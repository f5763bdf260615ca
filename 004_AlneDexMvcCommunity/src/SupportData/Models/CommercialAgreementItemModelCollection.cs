/*
 * Concrete collection of commercial agreement item models; its public constructor only calls the
 * base.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class CommercialAgreementItemModelCollection : AlneDex.Mvc.Community.SupportData.Models.Generated.CommercialAgreementItemModelCollectionGenerated
    {
        public CommercialAgreementItemModelCollection() : base()
        {
        }

    }
}
