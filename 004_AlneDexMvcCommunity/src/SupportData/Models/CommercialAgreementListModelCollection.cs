/*
 * Extension point over the generated collection of commercial agreement list models.
 */
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class CommercialAgreementListModelCollection : CommercialAgreementListModelCollectionGenerated
    {
    }
}
